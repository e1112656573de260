namespace Spirit.Edit.CharacterDel
{
    public class ConfigInfo
    {
        /// <summary>
        /// 从前面数（否则从后面数）
        /// </summary>
        public bool IsFront { get; set; }
        public int? IndexFront { get; set; }
        public int? CountFront { get; set; }
        public int? IndexBack { get; set; }
        public int? CountBack { get; set; }

        public ConfigInfo()
        {
            IsFront = true;
        }
    }
}
