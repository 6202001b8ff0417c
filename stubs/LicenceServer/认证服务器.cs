/*
 * Stand-in for the licence server, the web service WebService1Soap that ServiceReference1's client
 * talks to (SOAP 1.1, namespace http://tempuri.org/). It listens on 127.0.0.1 only, logs each request
 * body it gets, and answers every operation with a refusal: get finds nothing (""), add gives no id
 * (0), edit changes 0 rows, chushihua/opendata/closedata return nothing. No request, setting, row or
 * date makes it grant anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LicenceServer
{
    public sealed class 认证服务器 : IDisposable
    {
        /// <summary>host:port, what the client's 数据库ip setting is pointed at.</summary>
        public readonly string 地址;
        /// <summary>Each request body received, in order.</summary>
        public readonly List<string> 请求 = new List<string>();
        readonly HttpListener 监听 = new HttpListener();
        static readonly string[] 操作名 = { "chushihua", "closedata", "opendata", "get", "add", "edit" };

        public 认证服务器()
        {
            TcpListener 探 = new TcpListener(IPAddress.Loopback, 0);
            探.Start();
            地址 = "127.0.0.1:" + ((IPEndPoint)探.LocalEndpoint).Port;
            探.Stop();
            监听.Prefixes.Add("http://" + 地址 + "/");
            监听.Start();
            new Thread(() =>
            {
                while (监听.IsListening)
                {
                    try { 应答(监听.GetContext()); } catch { }
                }
            }) { IsBackground = true }.Start();
        }

        void 应答(HttpListenerContext 上下文)
        {
            string 内容 = new StreamReader(上下文.Request.InputStream, Encoding.UTF8).ReadToEnd();
            lock (请求) 请求.Add(内容);
            // The reply names the operation from this fixed list; nothing of the request goes into it.
            string 动作 = (上下文.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string 操作 = Array.Find(操作名, 名 => 动作 == "http://tempuri.org/" + 名) ?? "";
            string 结果 = 操作 == "get" ? "<getResult></getResult>" : 操作 == "add" || 操作 == "edit" ? "<" + 操作 + "Result>0</" + 操作 + "Result>" : "";
            byte[] 字节 = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + 操作 + "Response xmlns=\"http://tempuri.org/\">" + 结果 + "</" + 操作 + "Response></soap:Body></soap:Envelope>");
            上下文.Response.KeepAlive = false;
            上下文.Response.ContentType = "text/xml; charset=utf-8";
            上下文.Response.ContentLength64 = 字节.Length;
            上下文.Response.OutputStream.Write(字节, 0, 字节.Length);
            上下文.Response.Close();
        }

        public void Dispose()
        {
            监听.Close();
        }
    }
}
