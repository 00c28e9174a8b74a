/*
 * Holds a lock key and the time it was acquired, with no separate Id.
 */
using System;

namespace EDMs
{
    public partial class tbl_TaskLocks
    {
        public string LockKey { get; set; }
        public System.DateTime AcquiredAt { get; set; }
    }
}
