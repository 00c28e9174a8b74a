/*
 * Holds settings: mail, SMS and log text, brand, language, default role, JSON properties, a custom
 * chart version number, logo images as bytes and signature bytes.
 */
using System;

namespace EDMs
{
    public partial class tbl_Settings
    {
        public int Id { get; set; }
        public string Mail { get; set; }
        public string Sms { get; set; }
        public string Brand { get; set; }
        public Nullable<int> Language { get; set; }
        public string Log { get; set; }
        public Nullable<int> DefaultRole { get; set; }
        public string JsonProps { get; set; }
        public long CustomChartVersion { get; set; }
        public byte[] Logo { get; set; }
        public byte[] LogoInverse { get; set; }
        public byte[] Sign { get; set; }
    }
}
