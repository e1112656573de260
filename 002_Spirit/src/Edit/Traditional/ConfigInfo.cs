/*
 * Holds the saved conversion direction; a new instance starts with Traditional set to true.
 */
using Newtonsoft.Json;

namespace Spirit.Edit.Traditional
{
    public class ConfigInfo
    {
        public bool Traditional { get; set; }

        public ConfigInfo()
        {
            this.Traditional = true;
        }
    }
}
