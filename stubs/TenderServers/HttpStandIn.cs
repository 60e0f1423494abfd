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
    /// and form fields together) to Answer and writes its text back as UTF-8.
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

        protected abstract string Answer(string path, NameValueCollection fields);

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
            string text;
            try
            {
                var fields = HttpUtility.ParseQueryString(ctx.Request.Url.Query, Encoding.UTF8);
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    fields.Add(HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8));
                }
                string path = ctx.Request.Url.AbsolutePath;
                text = Answer(path.StartsWith(Prefix) ? path.Substring(Prefix.Length) : path, fields);
                ctx.Response.ContentType = "application/json; charset=utf-8";
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                text = ex.Message;
            }
            var buff = Encoding.UTF8.GetBytes(text ?? "");
            ctx.Response.ContentLength64 = buff.Length;
            ctx.Response.OutputStream.Write(buff, 0, buff.Length);
            ctx.Response.Close();
        }
    }
}
