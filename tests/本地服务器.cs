/*
 * A throwaway HTTP server on loopback for the network tests. A free port is found by binding a
 * TcpListener to port 0 and releasing it; HttpListener then takes that port, and a background
 * thread hands each request to 应答 on a pool thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace mokuai.Tests
{
    /// <summary>
    /// A small web server on 127.0.0.1 for the tests: each request is answered by 应答 on a pool thread.
    /// </summary>
    sealed class 本地服务器 : IDisposable
    {
        public readonly string 地址;
        readonly HttpListener 监听 = new HttpListener();

        public 本地服务器(Action<HttpListenerContext> 应答)
        {
            TcpListener 探 = new TcpListener(IPAddress.Loopback, 0);
            探.Start();
            int 端口 = ((IPEndPoint)探.LocalEndpoint).Port;
            探.Stop();
            地址 = "http://127.0.0.1:" + 端口 + "/";
            监听.Prefixes.Add(地址);
            监听.Start();
            new Thread(() =>
            {
                while (监听.IsListening)
                {
                    HttpListenerContext 上下文;
                    // GetContext throws once Dispose closes the listener, which ends this thread.
                    try { 上下文 = 监听.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        // A handler that throws gives status 500; Close sends the response,
                        // guarded in case the client has gone.
                        try { 应答(上下文); } catch { 上下文.Response.StatusCode = 500; }
                        try { 上下文.Response.Close(); } catch { }
                    });
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Serves 内容 for every path but 缺失路径 (404).</summary>
        public static 本地服务器 文件(byte[] 内容, string 缺失路径 = "/missing")
        {
            return new 本地服务器(c =>
            {
                // The missing path gets a 404 with an empty body.
                if (c.Request.Url.AbsolutePath == 缺失路径) { c.Response.StatusCode = 404; return; }
                c.Response.ContentLength64 = 内容.Length;
                c.Response.OutputStream.Write(内容, 0, 内容.Length);
            });
        }

        public void Dispose()
        {
            监听.Close();
        }
    }
}
