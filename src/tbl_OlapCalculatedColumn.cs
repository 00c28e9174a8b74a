/*
 * Defines a calculated column on a data source: name, formula, formula type, column type and
 * optional data type, keyed by a long DatasourceId.
 */
using System;

namespace EDMs
{
    public partial class tbl_OlapCalculatedColumn
    {
        public int Id { get; set; }
        public long DatasourceId { get; set; }
        public string Name { get; set; }
        public Nullable<int> DataType { get; set; }
        public string Formula { get; set; }
        public int FormulaType { get; set; }
        public int ColumnType { get; set; }
    
        public virtual tbl_DataSources tbl_DataSources { get; set; }
    }
}
