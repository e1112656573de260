/*
 * Downloads web pages over HTTP and reads a small text file from an update server to decide
 * whether a newer version exists. getHtmlSource does the download and decoding. FoundNewVersion
 * and GetBaiduRandomTitle call it and work on the string it returns, which is empty whenever the
 * request fails or the response is not HTML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;

namespace Spirit.Common
{
    public class HtmlHelper
    {
        /// <summary>
        /// 获取指定Url的响应内容
        /// </summary>
        /// <param name="strUrl"></param>
        /// <returns></returns>
        public static string getHtmlSource(string strUrl, String encoding = "gb2312")
        {
            string strResult = "";
            try
            {
                HttpWebRequest Request = null;
                HttpWebResponse Response = null;

                if (!Regex.IsMatch(strUrl, @"http://", RegexOptions.IgnoreCase)) strUrl = @"http://" + strUrl;

                Request = WebRequest.Create(strUrl) as HttpWebRequest;
                // Timeout (5 s) limits the wait for the response, while ReadWriteTimeout (60 s)
                // limits reads from the response stream.
                Request.Timeout = 5000;
                Request.ReadWriteTimeout = 1000 * 60;
                Request.AllowAutoRedirect = true;
                Request.UserAgent = "Mozilla/4.0 (compatible; MSIE 9.0; Windows NT 6.1)";

                Response = Request.GetResponse() as HttpWebResponse;

                // A response whose Content-Type lacks text/html is closed unread, leaving
                // strResult empty.
                if (Response.ContentType.ToLower().IndexOf("text/html") == -1)
                {
                    Response.Close();
                }
                else
                {
                    using (Stream st = Response.GetResponseStream())
                    {
                        List<byte> tmpResult = new List<byte>();
                        int readByte = 0;
                        // Reads the body one byte at a time until ReadByte returns -1 at end of
                        // stream, so the whole page is buffered before it is decoded.
                        while ((readByte = st.ReadByte()) != -1)
                            tmpResult.Add((byte)readByte);

                        byte[] barrResult = tmpResult.ToArray();
                        // Decodes with the encoding name the caller gives, gb2312 by default.
                        strResult = Encoding.GetEncoding(encoding).GetString(barrResult, 0, barrResult.Length);
                    }
                }
                return strResult.Trim();
            }
            catch
            {
                // Any failure, whether a malformed address, a timeout, an HTTP error or an unknown
                // encoding name, yields an empty string instead of an exception.
                return "";
            }
        }

        /// <summary>
        /// 判断网页是否有新版本
        /// </summary>
        /// <param name="curVersion"></param>
        /// <param name="upgradeUrl"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool FoundNewVersion(double curVersion, ref string upgradeUrl, ref string message)
        {
            // The address comes from the UpdateServer app setting, with a built-in address used
            // when the key is absent.
            string strCheckVersionUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateServer"] ?? "http://hz-paas-cloud.obs.cn-north-4.myhuaweicloud.com:80/renamefile.txt";
            try
            {
                string content = getHtmlSource(strCheckVersionUrl, "utf-8");
                // The file must hold exactly three non-empty parts separated by <br>: version
                // number, download address and message. Example: 5.4<br>addr<br>note with
                // curVersion 5.3 sets upgradeUrl to addr and message to note, then returns true.
                string[] results = content.Split(new string[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries);
                // Any other part count returns false and leaves the ref arguments untouched.
                if (results.Length == 3)
                {
                    double versionNum = double.Parse(results[0].Trim());
                    upgradeUrl = results[1].Trim();
                    message = results[2].Trim();
                    return curVersion < versionNum;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // A first part that double.Parse rejects ends up here and also returns false.
                return false;
            }
        }

        public static string GetBaiduRandomTitle(string title)
        {
            string htmlKeyWords;
            string url = "http://www.baidu.com/s?wd={0}";
            url = string.Format(url, title);
            string content = getHtmlSource(url, "utf-8");
            htmlKeyWords = "";
            return htmlKeyWords;
        }
    }
}
