/*
 * Publishes a form for a user at a Url, with an enable flag, signature bytes and optional
 * alternate system user id.
 */
using System;

namespace EDMs
{
    public partial class tbl_PublishForm
    {
        public int Id { get; set; }
        public int FormId { get; set; }
        public int UserId { get; set; }
        public Nullable<int> AlternateSystemUser { get; set; }
        public bool Enable { get; set; }
        public string Url { get; set; }
        public byte[] Sign { get; set; }
    }
}
