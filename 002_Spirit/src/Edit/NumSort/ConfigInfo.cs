/*
 * Sort options held as independent boolean flags, one per choice; nothing here prevents two
 * opposing flags being set together.
 */
namespace Spirit.Edit.NumSort
{
    public class ConfigInfo
    {
        /// <summary>
        /// 按名称列（否则按预览列）
        /// </summary>
        public bool NameColumn { get; set; }
        public bool PreviewColumn { get; set; }
        public bool HeadAsc { get; set; }
        public bool HeadDesc { get; set; }
        public bool TailAsc { get; set; }
        public bool TailDesc { get; set; }

        /// <summary>
        /// Fresh instances select the name column and HeadAsc; every other flag starts false.
        /// </summary>
        public ConfigInfo()
        {
            NameColumn = true;
            HeadAsc = true;
        }
    }
}
