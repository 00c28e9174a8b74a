/*
 * Project entity with a date, an integer Type, a name and Model text; UserId is a long, unlike the
 * int Id of security_Users, and has no navigation.
 */
using System;

namespace EDMs
{
    public partial class kpi_Projects
    {
        public long Id { get; set; }
        public System.DateTime Date { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public Nullable<long> UserId { get; set; }
    }
}
