/*
 * Defines a named calculated table with a formula and date; DatasourceId and Owner are nullable,
 * so either reference may be empty.
 */
using System;

namespace EDMs
{
    public partial class tbl_OlapCalculatedTables
    {
        public int Id { get; set; }
        public Nullable<long> DatasourceId { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string Name { get; set; }
        public string Formula { get; set; }
    
        public virtual security_Users security_Users { get; set; }
        public virtual tbl_DataSources tbl_DataSources { get; set; }
    }
}
