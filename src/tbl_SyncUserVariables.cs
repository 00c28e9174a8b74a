/*
 * Maps a data source's username column and value column to a named user variable, with the time of
 * the last sync.
 */
using System;

namespace EDMs
{
    public partial class tbl_SyncUserVariables
    {
        public int Id { get; set; }
        public int DatasourceId { get; set; }
        public string UsernameColumn { get; set; }
        public string VariableValueColumn { get; set; }
        public string VariableName { get; set; }
        public Nullable<System.DateTime> LastSyncTime { get; set; }
    }
}
