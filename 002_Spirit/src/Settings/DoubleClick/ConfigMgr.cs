/*
 * Reads the double-click ConfigInfo through ConfigLord.Load, with no caching here.
 */
namespace Spirit.Settings.DoubleClick
{
    public static class ConfigMgr
    {
        public static ConfigInfo GetConfigInfo()
        {
            return Spirit.Common.ConfigLord.Load<ConfigInfo>();
        }
    }
}
