/*
 * Stores and reads settings as UTF-8 text files in a "config" folder under the program's startup
 * path, creating the folder on first use. SetConfig and GetConfig work on raw text by file name.
 * Load and Save wrap them with Newtonsoft.Json and name the file by the object's ToString result,
 * so both sides must produce the same name. Errors are swallowed: writes fail silently, and reads
 * fall back to null, an empty string or a new default instance.
 */
using System.Text;
using System.IO;

namespace Spirit.Common
{
   public class ConfigLord
    {
        /// <summary>
        /// Any IO error, such as a read-only folder, is caught and dropped, so the caller gets no
        /// sign that the write failed.
        /// </summary>
        public static void SetConfig(string name,string json)
        {
            try
            {
                string config_path = Path.Combine(System.Windows.Forms.Application.StartupPath, "config");
                if (!Directory.Exists(config_path))
                    Directory.CreateDirectory(config_path);

                string fn =  Path.Combine(config_path, name);
                File.WriteAllText(fn, json, Encoding.UTF8);
            }
            catch
            { 
            }
        }

        public static string GetConfig(string name)
        {
            try
            {
                string config_path = Path.Combine(System.Windows.Forms.Application.StartupPath, "config");
                if (!Directory.Exists(config_path))
                    Directory.CreateDirectory(config_path);

                string fn = Path.Combine(config_path, name);
                // A missing file gives null while a read error gives the empty string; Load treats
                // both as "use defaults".
                if (!File.Exists(fn))
                    return null;

                string json = File.ReadAllText(fn, Encoding.UTF8);
             
                return json;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 读取类型 T 的设置（JSON），没有或无法读取时用默认值
        /// </summary>
        public static T Load<T>() where T : new()
        {
            try
            {
                // The file name is the ToString of a fresh T, so it finds the file only when the
                // saved object's ToString gave the same string.
                string json = GetConfig(new T().ToString());
                if (!string.IsNullOrEmpty(json))
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
            }
            // Reached for a missing or empty file and for JSON that fails to deserialize.
            return new T();
        }

        public static void Save<T>(T configInfo)
        {
            SetConfig(configInfo.ToString(), Newtonsoft.Json.JsonConvert.SerializeObject(configInfo));
        }
    }
}
