namespace Spirit.Edit.IntervalInsert
{
    internal class ConfigInfo
    {
        public int Interval { get; set; }
        public string Text { get; set; }

        public ConfigInfo()
        {
            Interval = 1;
            Text = "";
        }
    }
}
