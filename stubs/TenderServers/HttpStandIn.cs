// Part of stubs/TenderServers, the stand-ins for the platform's servers (not part of this program).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace TenderServers
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 that hands each request (path below the prefix, and the query
    /// and form fields together, URL-decoded) to Answer and writes back the bytes it gives (HTTP 401
    /// when it throws UnauthorizedAccessException, 500 for any other exception).
    /// </summary>
    public abstract class HttpStandIn
    {
        private readonly HttpListener _listener = new HttpListener();

        protected HttpStandIn(int port, string context)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + context.TrimEnd('/') + "/");
            Prefix = context.TrimEnd('/') + "/";
        }

        protected string Prefix { get; }

        protected abstract byte[] Answer(string path, NameValueCollection fields);

        protected static byte[] Json(string text) => Encoding.UTF8.GetBytes(text);

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = _listener.GetContext(); }
                    catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Serve(HttpListenerContext ctx)
        {
            byte[] buff;
            try
            {
                var fields = HttpUtility.ParseQueryString(ctx.Request.Url.Query, Encoding.UTF8);
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    fields.Add(HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8));
                }
                string path = ctx.Request.Url.AbsolutePath;
                buff = Answer(path.StartsWith(Prefix) ? path.Substring(Prefix.Length) : path, fields);
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = ex is UnauthorizedAccessException ? 401 : 500;
                buff = Encoding.UTF8.GetBytes(ex.Message);
            }
            ctx.Response.ContentLength64 = buff.Length;
            ctx.Response.OutputStream.Write(buff, 0, buff.Length);
            ctx.Response.Close();
        }
    }
}
