namespace Spirit.Edit.Insert
{
    internal class ConfigInfo
    {
        public bool IsFront { get; set; }
        public int Index { get; set; }
        public string Text { get; set; }

        public ConfigInfo()
        {
            IsFront = true;
            Text = "";
        }
    }
}
