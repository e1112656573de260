// Stand-in for the web services Spirit calls, listening on 127.0.0.1 only
// (arguments: port, translation app id, translation key; defaults 8080, 20260101000001, stand-in-key):
//   /Dex/?rm=ckr&cr=<code>&mac=<machine>  the licence server: refuses every code;
//   /renamefile.txt                        the update file, read from update.txt beside this program;
//   /api/trans/vip/translate               the general translation API (q, from, to, appid, salt, sign =
//                                          md5(appid+q+salt+key)): each line of q is translated word by word
//                                          from glossary.txt beside this program, unknown words are kept.
// The licence and update answers are text/html in UTF-8, as Spirit's HtmlHelper reads only that type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace WebServer
{
	public static class Program
	{
		private static string appId = "20260101000001";

		private static string key = "stand-in-key";

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
			if (args.Length > 2)
			{
				appId = args[1];
				key = args[2];
			}
			Start(port);
			Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
			Thread.Sleep(Timeout.Infinite);
		}

		public static HttpListener Start(int port)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Thread thread = new Thread(() =>
			{
				while (listener.IsListening)
				{
					try
					{
						HttpListenerContext context = listener.GetContext();
						ThreadPool.QueueUserWorkItem(_ => answer(context));
					}
					catch (Exception)
					{
						return;
					}
				}
			});
			thread.IsBackground = true;
			thread.Start();
			return listener;
		}

		private static void answer(HttpListenerContext context)
		{
			string path = context.Request.Url.AbsolutePath;
			string body;
			string contentType = "text/html; charset=utf-8";
			if (path == "/api/trans/vip/translate")
			{
				string form = context.Request.Url.Query.TrimStart('?');
				if (context.Request.HasEntityBody)
				{
					using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
					{
						form = reader.ReadToEnd();
					}
				}
				body = translate(form);
				contentType = "application/json; charset=utf-8";
			}
			else if (path.StartsWith("/Dex", StringComparison.OrdinalIgnoreCase))
			{
				body = "注册码无效，请核对后重新注册。";
			}
			else if (path == "/renamefile.txt")
			{
				body = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.txt"), Encoding.UTF8);
			}
			else
			{
				context.Response.StatusCode = 404;
				body = "not found";
			}
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			context.Response.ContentType = contentType;
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		private static string translate(string form)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string pair in form.Split('&'))
			{
				string[] parts = pair.Split(new[] { '=' }, 2);
				if (parts.Length == 2)
				{
					values[parts[0]] = Uri.UnescapeDataString(parts[1].Replace('+', ' '));
				}
			}
			// This stub neither checks nor uses from and to, and every answer says en to zh; the
			// public translation API translates between the languages it is asked for.
			string[] names = { "q", "appid", "salt", "sign" };
			if (names.Any(name => !values.ContainsKey(name) || values[name] == ""))
			{
				return error("54000", "PARAM_FROM_TO_OR_Q_EMPTY");
			}
			if (values["appid"] != appId)
			{
				return error("52003", "UNAUTHORIZED USER");
			}
			if (values["sign"] != md5(values["appid"] + values["q"] + values["salt"] + key))
			{
				return error("54001", "Invalid Sign");
			}
			Dictionary<string, string> glossary = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "glossary.txt"), Encoding.UTF8)
				.Select(line => line.Split('\t')).Where(parts => parts.Length == 2)
				.ToDictionary(parts => parts[0].Trim().ToLowerInvariant(), parts => parts[1].Trim());
			StringBuilder results = new StringBuilder();
			foreach (string line in values["q"].Split('\n').Select(line => line.TrimEnd('\r')).Where(line => line != ""))
			{
				string dst = Regex.Replace(line, "[A-Za-z]+", word => glossary.TryGetValue(word.Value.ToLowerInvariant(), out string zh) ? zh : word.Value);
				results.Append(results.Length == 0 ? "" : ",").Append("{\"src\":" + quote(line) + ",\"dst\":" + quote(dst) + "}");
			}
			return "{\"from\":\"en\",\"to\":\"zh\",\"trans_result\":[" + results + "]}";
		}

		private static string error(string code, string message)
		{
			return "{\"error_code\":\"" + code + "\",\"error_msg\":\"" + message + "\"}";
		}

		private static string quote(string text)
		{
			return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		}

		private static string md5(string text)
		{
			using (MD5 md5 = MD5.Create())
			{
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
			}
		}
	}
}
