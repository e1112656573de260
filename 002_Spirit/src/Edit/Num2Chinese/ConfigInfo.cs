/*
 * Holds the choices of simplified versus traditional and Chinese output, defaulting to non-simple
 * Chinese.
 */
namespace Spirit.Edit.Num2Chinese
{
    public class ConfigInfo
    {
        public bool Simple { get; set; }
        public bool Chinese { get; set; }

        public ConfigInfo()
        {
            Simple = false;
            Chinese = true;
        }
    }
}
