/*
 * Loads the duplicate-name settings as JSON from ConfigLord under the key new
 * ConfigInfo().ToString(), which is the full type name because ToString is not overridden; an
 * empty string or a deserialization exception gives the defaults.
 */
namespace Spirit.Settings.Repeated
{
    using Newtonsoft.Json;
    using Spirit.Common;
    internal class ConfigMgr
    {
        public static ConfigInfo GetConfigInfo()
        {
            string className = new ConfigInfo().ToString();
            string js = ConfigLord.GetConfig(className);
            ConfigInfo ci;
            try
            {
                if (js == "")
                    ci = new ConfigInfo();
                else
                    ci = JsonConvert.DeserializeObject<ConfigInfo>(js);
            }
            catch
            {
                ci = new ConfigInfo();
            }
            return ci;
        }
    }
}
