// Stand-in for the farm's SOAP web service: hosts funkiservice.asmx in-process with ASP.NET and
// serves it on http://127.0.0.1:<port>/ through an HttpListener. Usage: ObdeNixWebService.exe <port>
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace ObdeNixWebService
{
	public class Program
	{
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 8088;
			string siteDir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			Bridge bridge = (Bridge)ApplicationHost.CreateApplicationHost(typeof(Bridge), "/", siteDir);

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Console.WriteLine("ObdeNixWebService stand-in listening on 127.0.0.1:" + port);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				ThreadPool.QueueUserWorkItem(delegate { serve(bridge, context); });
			}
		}

		private static void serve(Bridge bridge, HttpListenerContext context)
		{
			try
			{
				HttpListenerRequest request = context.Request;
				MemoryStream body = new MemoryStream();
				request.InputStream.CopyTo(body);
				int status;
				string contentType;
				byte[] answer = bridge.Process(request.Url.AbsolutePath, request.Url.Query.TrimStart('?'), request.HttpMethod,
					body.ToArray(), request.ContentType, request.Headers["SOAPAction"], out status, out contentType);
				context.Response.StatusCode = status;
				if (contentType != null)
					context.Response.ContentType = contentType;
				context.Response.ContentLength64 = answer.Length;
				context.Response.OutputStream.Write(answer, 0, answer.Length);
				context.Response.Close();
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				context.Response.Abort();
			}
		}
	}

	/// <summary>Lives in the ASP.NET application domain and runs one request there.</summary>
	public class Bridge : MarshalByRefObject
	{
		/// <summary>
		/// Returning null gives this remoting object an unlimited lease, so the Bridge proxy keeps
		/// working for as long as the listener runs. The default MarshalByRefObject lease would let
		/// it be disconnected after a spell without calls.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public byte[] Process(string path, string query, string verb, byte[] body, string contentType, string soapAction,
			out int status, out string responseContentType)
		{
			Request request = new Request(path, query, verb, body, contentType, soapAction);
			HttpRuntime.ProcessRequest(request);
			request.Done.WaitOne();
			status = request.Status;
			responseContentType = request.ResponseContentType;
			return request.Response.ToArray();
		}
	}

	/// <summary>Hands the listener's request to ASP.NET and keeps the answer.</summary>
	public class Request : SimpleWorkerRequest
	{
		private string verb, contentType, soapAction;
		private byte[] body;
		public MemoryStream Response = new MemoryStream();
		public ManualResetEvent Done = new ManualResetEvent(false);
		public int Status = 200;
		public string ResponseContentType;

		public Request(string path, string query, string verb, byte[] body, string contentType, string soapAction)
			: base(path.TrimStart('/'), query, new StringWriter())
		{
			this.verb = verb;
			this.body = body;
			this.contentType = contentType;
			this.soapAction = soapAction;
		}

		public override string GetHttpVerbName() { return verb; }
		public override byte[] GetPreloadedEntityBody() { return body; }
		public override int GetPreloadedEntityBodyLength() { return body.Length; }
		public override int GetTotalEntityBodyLength() { return body.Length; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }

		public override string GetKnownRequestHeader(int index)
		{
			if (index == HeaderContentType)
				return contentType;
			if (index == HeaderContentLength)
				return body.Length.ToString();
			return base.GetKnownRequestHeader(index);
		}

		public override string GetUnknownRequestHeader(string name)
		{
			return string.Equals(name, "SOAPAction", StringComparison.OrdinalIgnoreCase) ? soapAction : null;
		}

		public override string[][] GetUnknownRequestHeaders()
		{
			return soapAction == null ? new string[0][] : new string[][] { new string[] { "SOAPAction", soapAction } };
		}

		public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }

		public override void SendKnownResponseHeader(int index, string value)
		{
			if (index == HeaderContentType)
				ResponseContentType = value;
		}

		public override void SendResponseFromMemory(byte[] data, int length) { Response.Write(data, 0, length); }
		public override void EndOfRequest() { Done.Set(); }
	}
}
