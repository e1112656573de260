/*
 * Settings holder whose one flag, WithFullPath, starts as true.
 */
namespace Spirit.Tool.TxtRename.BAT
{
    public class ConfigInfo
    {
        public bool WithFullPath
        {
            get;set;
        }
        public ConfigInfo()
        {
            WithFullPath = true;
        }
    }
}
