/*
 * Stores one user comment on an object chosen by Scope and ObjectId, with an optional file id,
 * owner, creation and update times, and a nullable long ReplayId.
 */
using System;

namespace EDMs
{
    public partial class tbl_UserComments
    {
        public long Id { get; set; }
        public Nullable<int> Scope { get; set; }
        public Nullable<long> ObjectId { get; set; }
        public string Message { get; set; }
        public Nullable<int> FileId { get; set; }
        public System.DateTime DateTime { get; set; }
        public Nullable<System.DateTime> UpdateDateTime { get; set; }
        public Nullable<long> ReplayId { get; set; }
        public int Owner { get; set; }
    }
}
