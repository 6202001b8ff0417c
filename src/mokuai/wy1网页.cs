/*
 * Builds web requests for a WebClient subclass that keeps one cookie container per client, so
 * cookies from one response go out with that client's next request. Header values sit in a
 * separate get/set settings class. The static fields are shared by every caller in the process.
 */
using System;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Configuration;
using System.Windows.Forms;
using mokuai;

namespace mokuai
{
	public static class wy1网页
	{
		private static CookieCollection savedCookies = new CookieCollection();

		private static CookieCollection otherCookies = new CookieCollection();

		private static string cachedText = "";

		private static string cachedText2 = "";

		private static CookieContainer sharedCookieContainer = new CookieContainer();

		public class CookieWebClient : WebClient
		{
			/// <summary>
			/// Replacing this container between calls changes which cookies later requests send and
			/// store.
			/// </summary>
			public CookieContainer Cookies = new CookieContainer();

			public CookieWebClient()
			{
			}

			protected override WebRequest GetWebRequest(Uri address)
			{
				WebRequest webRequest = null;
				try
				{
					webRequest = base.GetWebRequest(address);
					HttpWebRequest httpWebRequest = webRequest as HttpWebRequest;
					// Only HttpWebRequest exposes these settings, so any other request type is
					// returned unchanged.
					if (httpWebRequest != null)
					{
						httpWebRequest.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
						httpWebRequest.CookieContainer = this.Cookies;
						// Timeout is in milliseconds, so 30000 is thirty seconds.
						httpWebRequest.Timeout = 30000;
					}
					return webRequest;
				}
				catch (Exception)
				{
				}
				// Reached only when the first attempt threw; this pass leaves decompression off.
				try
				{
					webRequest = base.GetWebRequest(address);
					HttpWebRequest httpWebRequest = webRequest as HttpWebRequest;
					if (httpWebRequest != null)
					{
						httpWebRequest.CookieContainer = this.Cookies;
						httpWebRequest.Timeout = 30000;
					}
				}
				catch (Exception)
				{
					// With no request from either attempt, the second attempt's error is the cause.
					if (webRequest == null) throw;
				}
				// If only the second attempt threw, this is the request from the first attempt.
				return webRequest;
			}
		}

		public class HttpPara
		{
			private string referer;

			private string accept;

			private string contentType;

			private string userAgent;

			public string Referer
			{
				get
				{
					return this.referer;
				}
				set
				{
					this.referer = value;
				}
			}

			public string Accept
			{
				get
				{
					return this.accept;
				}
				set
				{
					this.accept = value;
				}
			}

			public string ContentType
			{
				get
				{
					return this.contentType;
				}
				set
				{
					this.contentType = value;
				}
			}

			public string UserAgent
			{
				get
				{
					return this.userAgent;
				}
				set
				{
					this.userAgent = value;
				}
			}

			public HttpPara()
			{
			}
		}

		public class HttpHelper
		{
			public HttpHelper()
			{
			}
		}
	}
}
