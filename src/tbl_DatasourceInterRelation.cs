/*
 * Describes one join between two data sources: a left and a right source id with a column on each
 * side, the operand and join type, cardinality, direction and an active flag, grouped under a meta
 * record id.
 */
namespace EDMs
{
    public partial class tbl_DatasourceInterRelation
    {
        public long Id { get; set; }
        public int DatasourceInterRelationMetaId { get; set; }
        public int LeftDatasourceId { get; set; }
        public string LeftColumnName { get; set; }
        public int RightDatasourceId { get; set; }
        public string RightColumnName { get; set; }
        public string Operand { get; set; }
        public string JoinType { get; set; }
        public int Cardinality { get; set; }
        public bool IsActive { get; set; }
        public int Direction { get; set; }
    }
}
