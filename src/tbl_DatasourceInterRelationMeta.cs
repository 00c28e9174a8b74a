/*
 * Names a set of data source relations and carries its raw Data text and an optional package id.
 */
using System;

namespace EDMs
{
    public partial class tbl_DatasourceInterRelationMeta
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Data { get; set; }
        public Nullable<int> PackageId { get; set; }
    }
}
