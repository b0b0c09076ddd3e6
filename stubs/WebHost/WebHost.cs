// Stand-in for xsp4 (which does not start under Mono 6.8): serves the site's folder on
// 127.0.0.1:<port> by creating the ASP.NET application domain and feeding it the requests of an
// HttpListener. Usage: mono WebHost.exe <port> <site folder>
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

public class WebHost : MarshalByRefObject
{
    public static void Main(string[] args)
    {
        string site = Path.GetFullPath(args[1]);
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("serving " + site + " on http://127.0.0.1:" + args[0] + "/");
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            ThreadPool.QueueUserWorkItem(delegate { Serve(context, site); });
        }
    }

    private static WebHost host;

    private static void Serve(HttpListenerContext context, string site)
    {
        Request request = new Request(context);
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                WebHost current = host;
                if (current == null)
                {
                    lock (typeof(WebHost))
                    {
                        if (host == null) host = (WebHost)ApplicationHost.CreateApplicationHost(typeof(WebHost), "/", site);
                        current = host;
                    }
                }
                current.Process(request);
                return;
            }
            catch (AppDomainUnloadedException)
            {
                host = null;
                if (attempt == 0) continue;
                context.Response.Abort();
                return;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                context.Response.StatusCode = 500;
                context.Response.Close();
                return;
            }
        }
    }

    public override object InitializeLifetimeService() { return null; }

    public void Process(Request request)
    {
        HttpRuntime.ProcessRequest(new Worker(request));
        request.Done.WaitOne();
    }
}

/// <summary>One request's data, passed by reference between the two domains.</summary>
public class Request : MarshalByRefObject
{
    private readonly HttpListenerContext context;
    public readonly ManualResetEvent Done = new ManualResetEvent(false);
    public readonly byte[] Body;

    public Request(HttpListenerContext context)
    {
        this.context = context;
        MemoryStream body = new MemoryStream();
        context.Request.InputStream.CopyTo(body);
        Body = body.ToArray();
    }

    public override object InitializeLifetimeService() { return null; }
    public string Method { get { return context.Request.HttpMethod; } }
    public string RawUrl { get { return context.Request.RawUrl; } }
    public string Path { get { return context.Request.Url.AbsolutePath; } }
    public string Query { get { return context.Request.Url.Query.TrimStart('?'); } }
    public string Header(string name) { return context.Request.Headers[name]; }
    public string[] HeaderNames { get { return context.Request.Headers.AllKeys; } }
    public string RemoteAddress { get { return context.Request.RemoteEndPoint.Address.ToString(); } }
    public int RemotePort { get { return context.Request.RemoteEndPoint.Port; } }
    public int LocalPort { get { return context.Request.LocalEndPoint.Port; } }
    public void Status(int code, string text) { context.Response.StatusCode = code; context.Response.StatusDescription = text; }
    public void AddHeader(string name, string value)
    {
        if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) return;
        // Content-Length from ASP.NET is dropped. A text content type with no charset gets ";
        // charset=utf-8" appended, so the header sent differs from what the application set.
        if (name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
            context.Response.ContentType = value.StartsWith("text/") && value.IndexOf("charset") < 0 ? value + "; charset=utf-8" : value;
        else if (name.Equals("Location", StringComparison.OrdinalIgnoreCase)) context.Response.Headers.Add(name, Ascii(value));
        else context.Response.Headers.Add(name, value);
    }
    // HttpListener sends no headers at all for a Location holding non-ASCII characters.
    private static string Ascii(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (byte b in System.Text.Encoding.UTF8.GetBytes(value)) sb.Append(b > 0x20 && b < 0x80 ? ((char)b).ToString() : "%" + b.ToString("X2"));
        return sb.ToString();
    }
    public void Write(byte[] data, int length) { context.Response.OutputStream.Write(data, 0, length); }
    public void End() { context.Response.Close(); Done.Set(); }
}

/// <summary>The request as ASP.NET sees it; path-info is split on the virtual path, not on disk.</summary>
public class Worker : SimpleWorkerRequest
{
    private readonly Request request;
    private readonly string filePath;
    private readonly string pathInfo;

    public Worker(Request request) : base(request.Path.TrimStart('/'), request.Query, null)
    {
        this.request = request;
        string path = request.Path;
        int dot = path.IndexOf(".asp", StringComparison.OrdinalIgnoreCase);
        int slash = dot < 0 ? -1 : path.IndexOf('/', dot);
        filePath = slash < 0 ? path : path.Substring(0, slash);
        pathInfo = slash < 0 ? "" : path.Substring(slash);
    }

    public override string GetHttpVerbName() { return request.Method; }
    public override string GetRawUrl() { return request.RawUrl; }
    public override string GetUriPath() { return request.Path; }
    public override string GetFilePath() { return filePath; }
    public override string GetPathInfo() { return pathInfo; }
    public override string GetQueryString() { return request.Query; }
    public override string GetRemoteAddress() { return request.RemoteAddress; }
    public override int GetRemotePort() { return request.RemotePort; }
    public override string GetLocalAddress() { return "127.0.0.1"; }
    public override int GetLocalPort() { return request.LocalPort; }
    public override string GetServerName() { return "127.0.0.1"; }
    public override byte[] GetPreloadedEntityBody() { return request.Body; }
    public override bool IsEntireEntityBodyIsPreloaded() { return true; }
    public override string GetKnownRequestHeader(int index) { return request.Header(GetKnownRequestHeaderName(index)); }
    public override string GetUnknownRequestHeader(string name) { return request.Header(name); }
    public override string[][] GetUnknownRequestHeaders()
    {
        System.Collections.Generic.List<string[]> headers = new System.Collections.Generic.List<string[]>();
        foreach (string name in request.HeaderNames)
        {
            if (GetKnownRequestHeaderIndex(name) < 0) headers.Add(new[] { name, request.Header(name) });
        }
        return headers.ToArray();
    }
    public override void SendStatus(int statusCode, string statusDescription) { request.Status(statusCode, statusDescription); }
    public override void SendKnownResponseHeader(int index, string value) { request.AddHeader(GetKnownResponseHeaderName(index), value); }
    public override void SendUnknownResponseHeader(string name, string value) { request.AddHeader(name, value); }
    public override void SendResponseFromMemory(byte[] data, int length) { request.Write(data, length); }
    public override void SendResponseFromFile(string filename, long offset, long length)
    {
        using (FileStream f = File.OpenRead(filename))
        {
            byte[] data = new byte[length < 0 ? f.Length - offset : length];
            f.Seek(offset, SeekOrigin.Begin);
            int n = f.Read(data, 0, data.Length);
            request.Write(data, n);
        }
    }
    /// <summary>
    /// This does nothing, even on the final flush, because SendResponseFromMemory already writes
    /// straight to the listener's output stream. The response is only closed in EndOfRequest.
    /// </summary>
    public override void FlushResponse(bool finalFlush) { }
    public override void EndOfRequest() { request.End(); }
}
