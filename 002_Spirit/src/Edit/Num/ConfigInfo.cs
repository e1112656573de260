/*
 * Holds editing settings in plain properties. A new instance defaults to style NewNameAndNum,
 * Start and Increment of 1, Bits null and an empty Addition, and every other text property starts
 * null.
 */
namespace Spirit.Edit.Num
{
    class ConfigInfo
    {
        public NumStyle Style { get; set; }
        public string NewNamePrefix { get; set; }
        public string NewNameSuffix { get; set; }
        public string Custom { get; set; }
        public int? Start { get; set; }
        public int? Increment { get; set; }
        public int? Bits { get; set; }
        public string Addition { get; set; }
        public ConfigInfo()
        {
            this.Style = NumStyle.NewNameAndNum;
            this.Start = 1;
            this.Increment = 1;
            this.Bits = null;
            this.Addition = "";
        }
    }
}
