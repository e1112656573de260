/*
 * Defaults swap the first two underscore-separated segments, so "a_b_c" becomes "b_a_c".
 */
namespace Spirit.Edit.SplitExchange
{
    internal class ConfigInfo
    {
        public string Separator { get; set; }
        public int Part1 { get; set; }
        public int Part2 { get; set; }

        public ConfigInfo()
        {
            Separator = "_";
            Part1 = 1;
            Part2 = 2;
        }
    }
}
