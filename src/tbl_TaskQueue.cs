/*
 * Holds one queued task as text, with a Guid, creation time and an IsProcessing flag.
 */
using System;

namespace EDMs
{
    public partial class tbl_TaskQueue
    {
        public int Id { get; set; }
        public string TaskData { get; set; }
        public bool IsProcessing { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public System.Guid TaskGuid { get; set; }
    }
}
