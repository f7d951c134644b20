using System;

namespace JaldaRo
{
    /// <summary>
    /// One grammar rule row and the value it found in the PDF text (filled by GrammerSetting).
    /// </summary>
    public class DynamicGrammerPojo
    {
        public string name { get; set; }
        public string value { get; set; }
        public string subStringStart { get; set; }
        public string subStringEnd { get; set; }
        public string appendFirst { get; set; }
        public string appendLast { get; set; }
        public string joinOther { get; set; }
        public Boolean isMob { get; set; }
        public Boolean isEmail { get; set; }
    }
}
