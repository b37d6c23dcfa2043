// Stand-in host for the GeoData web service, for this machine.
//
// Debian's xsp4 (mono-xsp4 4.2) no longer starts under Mono 6.8 (it needs TLS classes that
// Mono.Security has dropped), so this small program does its job for GeoData.asmx: it runs the
// ASP.NET application in the folder --root names (default: the folder above this program's
// bin/) and answers HTTP on --address and --port until it is stopped.
//
//   mono stubs/GeoData/bin/GeoDataHost.exe --address 127.0.0.1 --port 8090 --root stubs/GeoData
//
// Once it listens it prints "Listening on http://ADDRESS:PORT/". The program must lie in the
// application's bin/ folder, where ASP.NET's application domain finds it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace GeoDataStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string Address = "127.0.0.1";
            int Port = 8090;
            // With no --root, the application folder is the parent of the folder holding this
            // program; xsp4 uses the current directory instead.
            string Root = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(Program).Assembly.Location)));
            // Only these three options are understood. Any other, such as xsp4's --nonstop or
            // --verbose, prints the usage line and ends the program with exit code 2.
            for (int Index = 0; Index + 1 < args.Length; Index += 2)
            {
                switch (args[Index])
                {
                    case "--address": Address = args[Index + 1]; break;
                    case "--port": Port = int.Parse(args[Index + 1]); break;
                    case "--root": Root = Path.GetFullPath(args[Index + 1]); break;
                    default:
                        Console.Error.WriteLine("usage: GeoDataHost.exe [--address 127.0.0.1] [--port 8090] [--root FOLDER]");
                        return 2;
                }
            }
            string Prefix = "http://" + Address + ":" + Port + "/";
            ListenerHost Host = (ListenerHost)ApplicationHost.CreateApplicationHost(typeof(ListenerHost), "/", Root);
            Host.Start(Prefix);
            Console.WriteLine("Listening on " + Prefix);
            // The host then waits with no end and stops only when the process is ended, whereas
            // xsp4 by default stops when Return is pressed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    // Lives in the ASP.NET application domain and hands each HTTP request to ASP.NET.
    public class ListenerHost : MarshalByRefObject
    {
        private HttpListener Listener;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start(string Prefix)
        {
            Listener = new HttpListener();
            Listener.Prefixes.Add(Prefix);
            Listener.Start();
            Thread Loop = new Thread(delegate ()
            {
                while (true)
                {
                    HttpListenerContext Context = Listener.GetContext();
                    ThreadPool.QueueUserWorkItem(delegate { HttpRuntime.ProcessRequest(new ListenerWorkerRequest(Context)); });
                }
            });
            Loop.IsBackground = true;
            Loop.Start();
        }
    }

    public class ListenerWorkerRequest : HttpWorkerRequest
    {
        private readonly HttpListenerContext Context;

        public ListenerWorkerRequest(HttpListenerContext Context)
        {
            this.Context = Context;
        }

        public override string GetUriPath() { return Context.Request.Url.AbsolutePath; }
        public override string GetQueryString() { return Context.Request.Url.Query.TrimStart('?'); }
        public override string GetRawUrl() { return Context.Request.RawUrl; }
        public override string GetHttpVerbName() { return Context.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + Context.Request.ProtocolVersion; }
        public override string GetRemoteAddress() { return Context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return Context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return Context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return Context.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return Context.Request.Url.Host; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePath() { return GetUriPath(); }
        public override string GetFilePathTranslated() { return MapPath(GetUriPath()); }

        public override string MapPath(string VirtualPath)
        {
            string Relative = VirtualPath.Substring(Math.Min(VirtualPath.Length, GetAppPath().Length)).TrimStart('/');
            return Path.Combine(GetAppPathTranslated(), Relative.Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int Index) { return Context.Request.Headers[GetKnownRequestHeaderName(Index)]; }
        public override string GetUnknownRequestHeader(string Name) { return Context.Request.Headers[Name]; }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> Headers = new List<string[]>();
            foreach (string Name in Context.Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(Name) < 0)
                {
                    Headers.Add(new string[] { Name, Context.Request.Headers[Name] });
                }
            }
            return Headers.ToArray();
        }

        public override int ReadEntityBody(byte[] Buffer, int Size) { return Context.Request.InputStream.Read(Buffer, 0, Size); }

        public override void SendStatus(int StatusCode, string StatusDescription)
        {
            Context.Response.StatusCode = StatusCode;
            Context.Response.StatusDescription = StatusDescription;
        }

        public override void SendKnownResponseHeader(int Index, string Value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(Index), Value); }

        public override void SendUnknownResponseHeader(string Name, string Value)
        {
            if (Name == "Content-Length") Context.Response.ContentLength64 = long.Parse(Value);
            else if (Name == "Content-Type") Context.Response.ContentType = Value;
            else if (Name != "Transfer-Encoding" && Name != "Connection" && Name != "Keep-Alive") Context.Response.AddHeader(Name, Value);
        }

        public override void SendResponseFromMemory(byte[] Data, int Length) { Context.Response.OutputStream.Write(Data, 0, Length); }

        public override void SendResponseFromFile(string FileName, long Offset, long Length)
        {
            using (FileStream File = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                File.Seek(Offset, SeekOrigin.Begin);
                byte[] Buffer = new byte[65536];
                int Read;
                while (Length > 0 && (Read = File.Read(Buffer, 0, (int)Math.Min(Buffer.Length, Length))) > 0)
                {
                    Context.Response.OutputStream.Write(Buffer, 0, Read);
                    Length -= Read;
                }
            }
        }

        public override void SendResponseFromFile(IntPtr Handle, long Offset, long Length) { throw new NotSupportedException(); }
        public override void FlushResponse(bool FinalFlush) { Context.Response.OutputStream.Flush(); }
        public override void EndOfRequest() { Context.Response.Close(); }
    }
}
