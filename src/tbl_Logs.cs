/*
 * Records one logged operation: user, client IP and agent, entity type, operation, result code,
 * subject, URL, level, detail and signature bytes.
 */
using System;

namespace EDMs
{
    public partial class tbl_Logs
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string ClientIp { get; set; }
        public string ClientAgent { get; set; }
        public string EntityType { get; set; }
        public string Operation { get; set; }
        public string ResultCode { get; set; }
        public string Detail { get; set; }
        public byte[] Sign { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// Date and Time sit in separate nullable fields, so the full moment needs both read
        /// together.
        /// </summary>
        public Nullable<System.TimeSpan> Time { get; set; }
        public string Subject { get; set; }
        public string Url { get; set; }
        public string Level { get; set; }
    }
}
