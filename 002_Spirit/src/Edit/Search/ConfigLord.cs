/*
 * Saves a ConfigInfo as JSON in the shared config store and reads it back. The key is the object's
 * ToString text. Loading falls back to a default ConfigInfo when the stored text is empty or can't
 * be deserialized.
 */
using Newtonsoft.Json;

namespace Spirit.Edit.Search
{
    class ConfigLord
    {
        public static void SetConfigInfo(ConfigInfo configInfo)
        {
            var json = JsonConvert.SerializeObject(configInfo);
            Spirit.Common.ConfigLord.SetConfig(configInfo.ToString(), json);
        }

        public static ConfigInfo GetConfigInfo()
        {
            // The key comes from a fresh instance, so it must match the key that SetConfigInfo
            // writes under.
            var json = Spirit.Common.ConfigLord.GetConfig(new ConfigInfo().ToString());
            ConfigInfo configInfo;
            try
            {
                if (json == "")
                    configInfo = new ConfigInfo();
                else
                    configInfo = JsonConvert.DeserializeObject<ConfigInfo>(json);
            }
            catch
            {
                configInfo = new ConfigInfo();
            }

            return configInfo;
        }
    }
}
