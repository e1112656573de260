// Stand-in for the web services Spirit calls, listening on 127.0.0.1 only (port from the first
// argument, 8080 by default):
//   /Dex/?rm=ckr&cr=<code>&mac=<machine>  the licence server: refuses every code;
//   /renamefile.txt                        the update file, read from update.txt beside this program.
// Every answer is text/html in UTF-8, as Spirit's HtmlHelper reads only that type.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WebServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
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
			if (path.StartsWith("/Dex", StringComparison.OrdinalIgnoreCase))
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
			context.Response.ContentType = "text/html; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}
}
