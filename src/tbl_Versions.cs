/*
 * Records one action on an object, given by Type, ObjectId and ObjectSubId, with stored Content, a
 * date and a nullable user id linked to security_Users.
 */
using System;

namespace EDMs
{
    public partial class tbl_Versions
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int ObjectId { get; set; }
        public int Action { get; set; }
        public System.DateTime date { get; set; }
        public Nullable<int> user { get; set; }
        public string Content { get; set; }
        public int ObjectSubId { get; set; }
    
        public virtual security_Users security_Users { get; set; }
    }
}
