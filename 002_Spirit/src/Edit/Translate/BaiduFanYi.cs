/*
 * Sends a newline-separated list of names to the translation service in one signed form POST. Each
 * returned translation is then written to its own UTF-8 text file named after its source line. The
 * App_* constants hold setting names, not values.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Spirit.Edit.Translate
{
    /// <summary>
    /// 百度通用翻译（英译中）。各名称的译文存为 Folder 中的“名称.txt”文件
    /// </summary>
    public static class BaiduFanYi
    {
        public const string Folder = "翻译";
        // App.config 中的设置名
        public const string App_ID = "App_ID";
        public const string App_Key = "App_Key";
        public const string App_Count = "App_Count";
        public const string App_ThreadCount = "App_ThreadCount";

        private static string ServerUrl
        {
            // The TranslateServer setting overrides the built-in endpoint.
            get { return ConfigurationManager.AppSettings["TranslateServer"] ?? "http://api.fanyi.baidu.com/api/trans/vip/translate"; }
        }

        /// <summary>
        /// 翻译 query 中的各行（每行一个名称），把译文按行写入 targetPath；出错只记日志，不抛出
        /// </summary>
        public static void En2Zh(string targetPath, string appId, string appKey, string query)
        {
            try
            {
                // A fresh six-digit salt for each request feeds the signature.
                string salt = new Random().Next(100000, 999999).ToString();
                // The signature is the lowercase hex MD5 of appId, query, salt and appKey joined
                // together. A null appId counts as empty both here, through string concatenation,
                // and in the body, so the two agree.
                string sign = md5(appId + query + salt + appKey);
                string body = "q=" + Uri.EscapeDataString(query) + "&from=en&to=zh&appid=" + Uri.EscapeDataString(appId ?? "")
                    + "&salt=" + salt + "&sign=" + sign;
                string reply;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    reply = client.UploadString(ServerUrl, body);
                }
                ResponseRoot response = JsonConvert.DeserializeObject<ResponseRoot>(reply);
                if (response == null || response.trans_result == null)
                {
                    Log.WriteLog("翻译失败：" + reply);
                    return;
                }
                // 译文按行号与原文对应
                string[] lines = query.Replace("\r", "").Split('\n');
                // Removing "\r" first makes CRLF and LF input split the same way. The loop stops
                // at the shorter of the two lists, so extra lines or extra results are dropped.
                for (int i = 0; i < lines.Length && i < response.trans_result.Count; i++)
                    File.WriteAllText(Path.Combine(targetPath, lines[i].Trim() + ".txt"), response.trans_result[i].dst, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                Log.WriteLog("翻译失败：" + ex.Message);
            }
        }

        private static string md5(string text)
        {
            // Produces 32 lowercase hex characters, two for each hash byte.
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
