using System;
using System.Net;

namespace Tests
{
	/// <summary>The stand-in web server (stubs/WebServer) on the port that tests/App.config names.</summary>
	internal static class Stub
	{
		public const int Port = 18931;

		public static IDisposable Server()
		{
			HttpListener listener = WebServer.Program.Start(Port);
			return new Stop(listener);
		}

		private sealed class Stop : IDisposable
		{
			private readonly HttpListener _listener;

			public Stop(HttpListener listener)
			{
				_listener = listener;
			}

			public void Dispose()
			{
				_listener.Close();
			}
		}
	}
}
