/*
 * Extension helpers drive a Windows Forms WebBrowser. Most of them subscribe a Navigated handler
 * that, after every navigation, navigates again to a javascript: URL or a fixed address through
 * tzxc跳转_线程高. That method marshals to the browser's thread with Invoke and skips browsers that are
 * hidden or have no handle. Reading the page, going back and going forward act at once. Private
 * static fields are shared by every call, so a later call replaces what an earlier one stored.
 * Feature switches go straight to CoInternetSetFeatureEnabled in urlmon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;

namespace mokuai
{
    /// <summary>
    /// Static, so all state below is shared by every browser and every caller in the process.
    /// </summary>
    public static class kjllq浏览器
    { 
        /// <summary>
        /// Holds the markup read from the upper message-board browser right after its navigation
        /// was started in ly留言.
        /// </summary>
        private static string ly留言源码;
        /// <summary>
        /// Replaced by ly留言 on each call, so only the most recent panel is reachable from here.
        /// </summary>
        private static Panel ly留言面板 = new Panel();
        private static WebBrowser ly留言浏览器_上 = new WebBrowser();
        /// <summary>
        /// Stays null until ly留言 runs with a non-null control.
        /// </summary>
        private static WebBrowser ly留言浏览器_下;
        /// <summary>
        /// Text form of WebBrowser's non-public static DefaultFlags as read before jnzll仅内置浏览
        /// changed it. Each call overwrites it.
        /// </summary>
        private static string mr默认标志;
        /// <summary>
        /// Only tz跳转_线程中高 sets this and the thread id below.
        /// </summary>
        private static Form ck窗口;
        private static int xc线程号 = 0;

        //浏览器： 
        [DllImport("urlmon.dll")]
        [return: MarshalAs(UnmanagedType.Error)]
        private static extern int CoInternetSetFeatureEnabled(INTERNETFEATURELIST FeatureEntry, [MarshalAs(UnmanagedType.U4)] int dwFlags, bool fEnable);

        /// <summary>
        /// Every navigation assigns a fresh ContextMenuStrip whose Opening handler closes it at
        /// once, so right-click shows no menu.
        /// </summary>
        public static void jyyj禁用右键(this WebBrowser 浏览器)
        {
            浏览器.Navigated += delegate (object sender, WebBrowserNavigatedEventArgs e)
            {
                浏览器.ContextMenuStrip = new ContextMenuStrip();
                浏览器.ContextMenuStrip.Opening += delegate
                {
                    浏览器.ContextMenuStrip.Close();
                };
            };
        }

        /// <summary>
        /// After each navigation, calls each named page function through InvokeScript with no
        /// arguments, in the order given. The result is discarded.
        /// </summary>
        public static void jyjsjb禁用js脚本(this WebBrowser llq浏览器, params string[] 方法名)
        {
            llq浏览器.Navigated += delegate (object sender, WebBrowserNavigatedEventArgs e)
            {
                foreach (string 名 in 方法名)
                {
                    llq浏览器.Document.InvokeScript(名);
                }
            };
        }

        public static void jy静音_网页声音_留言板还是有声音()
        {
            // The returned HRESULT is not checked, so a failure passes silently.
            CoInternetSetFeatureEnabled(INTERNETFEATURELIST.FEATURE_DISABLE_NAVIGATION_SOUNDS, 2, true);
        }

        public static void jy静音_跳转声音()
        {
            CoInternetSetFeatureEnabled(INTERNETFEATURELIST.FEATURE_DISABLE_NAVIGATION_SOUNDS, 32, true);
        }

        /// <summary>
        /// Builds a 400 by 407 bordered panel on the given control. It holds two browsers split by
        /// a thin strip and sends each to one of the two addresses.
        /// </summary>
        public static void ly留言(Control this窗口, string 统计人次视频地址, string 统计在线人数网盘地址, int 留言板X坐标, int 留言板Y坐标)
        {
            // A null control makes the method do nothing, and the static panel and browsers keep
            // their previous values.
            if (this窗口 != null)
                    {
                ly留言面板 = new Panel();
                ly留言面板.Top = 留言板Y坐标;
                // An X of 0 pins the panel 3 pixels from the left and anchors it left and bottom.
                // Any other X is used as given and anchored right and bottom, so the panel follows
                // the parent's right edge on resize.
                if (留言板X坐标 == 0)
                {
                    ly留言面板.Left = 3;
                    ly留言面板.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom);
                }
                else
                {
                    ly留言面板.Left = 留言板X坐标;
                    ly留言面板.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
                }
                ly留言面板.Width = 400;
                ly留言面板.Height = 407;
                ly留言面板.BackColor = Color.White;
                ly留言面板.BorderStyle = BorderStyle.FixedSingle;
                // The panel goes into the control tree before the browsers are added. A child then
                // gets its handle when added, provided the form's handle exists. tzxc跳转_线程高
                // silently skips browsers that have no handle or are hidden.
                this窗口.Controls.Add(ly留言面板);
                ly留言面板.BringToFront();
                ly留言浏览器_上 = new WebBrowser();
                ly留言浏览器_上.Dock = DockStyle.Top;
                ly留言浏览器_上.Width = ly留言面板.Width;
                ly留言浏览器_上.Height = ly留言面板.Height;
                ly留言浏览器_上.ScrollBarsEnabled = false;
                ly留言浏览器_上.ScriptErrorsSuppressed = true;
                ly留言面板.Controls.Add(ly留言浏览器_上);
                // Installs the per-navigation handlers on the upper browser before its first
                // navigation, so they fire for it.
                jnzll仅内置浏览(ly留言浏览器_上);
                ly留言浏览器_上.tzxc跳转_线程高(统计人次视频地址);
                // Navigate only starts loading, so this reads whatever document the browser holds
                // at this moment, or "" while it has none.
                ly留言源码 = ly留言浏览器_上.qym取源码();
                // A 396 by 2 white strip placed at Y 38, offset 1 pixel inside the border.
                Panel 分隔条 = new Panel();
                分隔条.Left = 1;
                分隔条.Top = 38;
                分隔条.Width = 396;
                分隔条.Height = 2;
                分隔条.BackColor = Color.White;
                ly留言面板.Controls.Add(分隔条);
                ly留言浏览器_下 = new WebBrowser();
                ly留言浏览器_下.Dock = DockStyle.Bottom;
                ly留言浏览器_下.Width = ly留言面板.Width;
                // The upper browser was given the full 407 pixel height, so this works out to 407
                // - 407 = 0.
                ly留言浏览器_下.Height = ly留言面板.Height - ly留言浏览器_上.Height;
                ly留言浏览器_下.ScrollBarsEnabled = false;
                ly留言浏览器_下.ScriptErrorsSuppressed = true;
                ly留言面板.Controls.Add(ly留言浏览器_下);
                ly留言浏览器_下.jnzll仅内置浏览();
                ly留言浏览器_下.tzxc跳转_线程高(统计在线人数网盘地址);
            }
        }  

        /// <summary>
        /// A side flag of 0 goes through the X = 0 branch at the top left. Any other value places
        /// the 400-pixel panel 3 pixels from the control's right edge, in the right-anchored branch.
        /// </summary>
        public static void ly留言(Control this窗口, string 统计人次视频地址, string 统计在线人数网盘地址, int 停左0停右1)
        {
            if (停左0停右1 == 0)
            {
                ly留言(this窗口, 统计人次视频地址, 统计在线人数网盘地址, 0, 0);
            }
            else
            {
                ly留言(this窗口, 统计人次视频地址, 统计在线人数网盘地址, this窗口 == null ? 0 : this窗口.ClientSize.Width - 403, 0);
            }
        }

        /// <summary>
        /// Adds two Navigated handlers that fire in subscription order on every navigation, so each
        /// navigation is followed by a navigate to the first address and then to the second. The
        /// navigations to those two addresses themselves are not followed, or they would never end.
        /// </summary>
        public static void tj统计(WebBrowser 浏览器, string 统计人次视频地址, string 统计在线人数网盘地址)
        {
            bool 统计页(Uri 地址) => 地址 == new Uri(统计人次视频地址) || 地址 == new Uri(统计在线人数网盘地址);
            // The InvokeRequired test runs only once, at subscription. The branch chosen here
            // decides whether the handlers wrap their calls in Invoke.
            if (浏览器.InvokeRequired)
            {
                浏览器.Navigated += delegate (object sender, WebBrowserNavigatedEventArgs e)
                {
                    if (统计页(e.Url)) return;
                    浏览器.Invoke(new Action(delegate
                    {
                        浏览器.tzxc跳转_线程高(统计人次视频地址);
                    }));
                };
                浏览器.Navigated += delegate (object sender, WebBrowserNavigatedEventArgs e)
                {
                    if (统计页(e.Url)) return;
                    浏览器.Invoke(new Action(delegate
                    {
                        浏览器.tzxc跳转_线程高(统计在线人数网盘地址);
                    }));
                };
                return;
            }
            浏览器.Navigated += delegate (object sender, WebBrowserNavigatedEventArgs e)
            {
                if (统计页(e.Url)) return;
                浏览器.tzxc跳转_线程高(统计人次视频地址);
            };
            浏览器.Navigated += delegate (object sender, WebBrowserNavigatedEventArgs e)
            {
                if (统计页(e.Url)) return;
                浏览器.tzxc跳转_线程高(统计在线人数网盘地址);
            };
        }

        /// <summary>
        /// Adds a handler that, after each navigation, navigates to one fixed javascript: URL. The
        /// URL replaces XMLHttpRequest.prototype.open with a wrapper.
        /// </summary>
        public static void bzh标准化(this WebBrowser 浏览器)
        {
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:(\r\nfunction(sql,user,pass){\r\nfunction (xmlHttp){\r\nvar url=xmlHttp.open;\r\nxmlHttp.jyb输出编码=function(me,code){me.responseBody.charset=code;return me.responseBody.readText();}\r\nxmlHttp.open=function(){\r\nvar q = this;\r\nthis.addEventListener('readystatechange',function(){\r\nif(q.readyState==4 && q.status==200){\r\ndocument.getElementById(sql).innerHTML=this.jyb输出编码(this,'gb2312');\r\n};\r\n});\r\nurl.apply(this,arguments);\r\nxmlHttp.send();\r\n};\r\n} (XMLHttpRequest.prototype);})(_yskj1, javascript, typeof XMLHttpRequest)");
            };
        }

        /// <summary>
        /// Wires the same javascript: URL as bzh标准化 plus status and progress handlers onto the
        /// browser, which show this browser's status and progress on the label and bar given here.
        /// </summary>
        public static void bzh标准化_加入状态和进度地址栏(this WebBrowser 浏览器, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条)
        {
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:(\r\nfunction(sql,user,pass){\r\nfunction (xmlHttp){\r\nvar url=xmlHttp.open;\r\nxmlHttp.jyb输出编码=function(me,code){me.responseBody.charset=code;return me.responseBody.readText();}\r\nxmlHttp.open=function(){\r\nvar q = this;\r\nthis.addEventListener('readystatechange',function(){\r\nif(q.readyState==4 && q.status==200){\r\ndocument.getElementById(sql).innerHTML=this.jyb输出编码(this,'gb2312');\r\n};\r\n});\r\nurl.apply(this,arguments);\r\nxmlHttp.send();\r\n};\r\n} (XMLHttpRequest.prototype);})(_yskj1, javascript, typeof XMLHttpRequest)");
            };

            // When called off the browser's thread after its handle exists, both subscriptions are
            // done on that thread through Invoke. Otherwise they are added directly.
            if (浏览器.IsHandleCreated && 浏览器.InvokeRequired)
            {
                浏览器.Invoke(new Action(delegate
                {
                    浏览器.StatusTextChanged += new EventHandler((object sender, EventArgs e) =>
                    {
                        // A null StatusText shows the fixed welcome text instead.
                        标签.Text = 浏览器.StatusText == null ? "欢迎使用至上搜索神器" : 浏览器.StatusText;
                    });
                }));

                浏览器.Invoke(new Action(delegate
                {
                    浏览器.ProgressChanged += new WebBrowserProgressChangedEventHandler((object sender, WebBrowserProgressChangedEventArgs e) =>
                    {
                        // Progress is scaled to a percentage: 30 of 120 gives 30 * 100 / 120 = 25.
                        // A MaximumProgress of 0 or less gives 0 and so avoids dividing by zero.
                        // The result is clamped to the bar's own Minimum and Maximum.
                        int num = e.MaximumProgress > 0 ? (int)(e.CurrentProgress * 100 / e.MaximumProgress) : 0;
                        进度条.Value = Math.Max(进度条.Minimum, Math.Min(进度条.Maximum, num));
                        // Once the document reports Complete, the bar is forced to 100 whatever
                        // the computed value was.
                        if (浏览器.ReadyState == WebBrowserReadyState.Complete)
                            进度条.Value = 100;
                    });
                }));
            }
            else
            {

                浏览器.StatusTextChanged += new EventHandler((object sender, EventArgs e) =>
                {
                    标签.Text = 浏览器.StatusText == null ? "欢迎使用至上搜索神器" : 浏览器.StatusText;
                });

                浏览器.ProgressChanged += new WebBrowserProgressChangedEventHandler((object sender, WebBrowserProgressChangedEventArgs e) =>
                {
                    int num = e.MaximumProgress > 0 ? (int)(e.CurrentProgress * 100 / e.MaximumProgress) : 0;
                    进度条.Value = Math.Max(进度条.Minimum, Math.Min(进度条.Maximum, num));
                    if (浏览器.ReadyState == WebBrowserReadyState.Complete)
                        进度条.Value = 100;
                });
            }
        }   

        /// <summary>
        /// Reads the non-public static DefaultFlags of WebBrowser by reflection and keeps its text.
        /// It clears the flag 16777216 and writes the number back.
        /// </summary>
        public static void jnzll仅内置浏览(this WebBrowser 浏览器)
        {
            mr默认标志 = typeof(WebBrowser).GetProperty("DefaultFlags", BindingFlags.Static | BindingFlags.NonPublic).GetValue(typeof(WebBrowser), null).ToString();
            typeof(WebBrowser).GetProperty("DefaultFlags", BindingFlags.Static | BindingFlags.NonPublic).SetValue(typeof(WebBrowser), Convert.ToInt32(mr默认标志) & ~16777216, null);
            // The first handler, after each navigation, navigates to a javascript: URL that sets
            // window.onbeforeunload to an empty function.
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:(window.onbeforeunload=function(){});");
            };
            // bzh标准化 subscribes the second handler, once, so its script also follows each
            // navigation.
            浏览器.bzh标准化();
        }

        /// <summary>
        /// Escapes text for a single-quoted JavaScript string: a null input returns null, and it's
        /// becomes it\'s. Backslashes are doubled first, because escaping quotes first would have
        /// its added backslashes doubled too.
        /// </summary>
        private static string zy转义(string 内容)
        {
            return 内容 == null ? 内容 : 内容.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// After each navigation, sets the value of the element found at the given zero-based index
        /// among elements of that tag name. The index is written into the script as a decimal
        /// number.
        /// </summary>
        public static void tb填表_tag(this WebBrowser 浏览器, string tagname, int 索引, string 需要填表的内容)
        {
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:document.getElementsByTagName('" + zy转义(tagname) + "')[" + 索引 + "].value='" + zy转义(需要填表的内容) + "'");
            };
        }

        /// <summary>
        /// Same as the tag form, but the element is found by id. Both the id and the value pass
        /// through zy转义.
        /// </summary>
        public static void tb填表_id(this WebBrowser 浏览器, string id, string 需要填表的内容)
        {
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:document.getElementById('" + zy转义(id) + "').value='" + zy转义(需要填表的内容) + "'");
            };
        }

        public static void dj点击_id(this WebBrowser 浏览器, string id)
        {
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:document.getElementById('" + zy转义(id) + "').click()");
            };
        }

        /// <summary>
        /// After each navigation, calls click() on the indexed element of the given tag name.
        /// </summary>
        public static void dj点击_tag(this WebBrowser 浏览器, string tagname, int 索引)
        {
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:document.getElementsByTagName('" + zy转义(tagname) + "')[" + 索引 + "].click()");
            };
        }

        /// <summary>
        /// 选中索引 is a string placed into the script as written, without zy转义. It has to read as a
        /// valid JavaScript index.
        /// </summary>
        public static void xl下拉(this WebBrowser 浏览器, string tagname, int tagname索引, string 选中索引)
        {
            浏览器.Navigated += delegate
            {
                浏览器.tzxc跳转_线程高("javascript:document.getElementsByTagName('" + zy转义(tagname) + "')[" + tagname索引 + "].options[" + 选中索引 + "].selected = true");
            };
        }

        public static string qbt取标题(this WebBrowser 浏览器)
        {
            return 浏览器.DocumentTitle;
        }

        /// <summary>
        /// Body.Parent is the html element, so InnerHtml covers head and body. There is no null
        /// check, unlike qym取源码.
        /// </summary>
        public static string qwzym取完整源码(this WebBrowser 浏览器)
        {
            return 浏览器.Document.Body.Parent.InnerHtml;
        }

        public static string qym取源码(this WebBrowser 浏览器)
        {
            HtmlDocument 文本 = 浏览器.Document;
            // Returns an empty string when no document is loaded yet or it has no body.
            return 文本 == null || 文本.Body == null ? "" : 文本.Body.Parent.InnerHtml;
        }

        public static bool sfjz是否加载完成(this WebBrowser 浏览器)
        {
            return 浏览器.ReadyState == WebBrowserReadyState.Complete;
        }

        /// <summary>
        /// Runs the navigation on a new AboveNormal-priority thread. A caller off the browser's
        /// thread is blocked in Join until that thread ends; that thread in turn waits in Invoke
        /// until the browser's thread has called Navigate, so the browser's own thread goes on.
        /// </summary>
        public static void tz跳转_线程中高(Form this窗口, WebBrowser 浏览器, string 网址)
        {
            // A null form makes this a no-op that records nothing.
            if (this窗口 != null)
            {
                ck窗口 = this窗口;
                Thread 线程 = new Thread(delegate ()
                {
                    浏览器.tzxc跳转_线程高(网址);
                });
                线程.Priority = ThreadPriority.AboveNormal;
                线程.Start();
                xc线程号 = 线程.ManagedThreadId;
                if (线程.IsAlive && 浏览器.InvokeRequired)
                {
                    线程.Join();
                }
            }
        }

        /// <summary>
        /// Navigates only when the browser is visible and has a handle; otherwise the call does
        /// nothing and reports nothing. From another thread, Invoke runs Navigate on the browser's
        /// thread and waits for it to return.
        /// </summary>
        public static void tzxc跳转_线程高(this WebBrowser 浏览器, string 网址)
        {
            if (浏览器.Visible == true)
            {
                if (浏览器.IsHandleCreated == true)
                {
                    if (浏览器.InvokeRequired == true)
                    {
                        浏览器.Invoke(new Action(delegate
                        {
                            浏览器.Navigate(网址);
                        }));
                    }
                    else
                    {
                        浏览器.Navigate(网址);
                    }
                }
            }
        }

        /// <summary>
        /// Same guards as tzxc跳转_线程高, but a full Refresh follows Navigate inside the same
        /// marshalled call.
        /// </summary>
        public static void tzxc跳转_线程_重绘(this WebBrowser 浏览器, string 网址)
        {
            if (浏览器.Visible == true)
            {
                if (浏览器.IsHandleCreated == true)
                {
                    if (浏览器.InvokeRequired == true)
                    {
                        浏览器.Invoke(new Action(delegate
                        {
                            浏览器.Navigate(网址);
                            浏览器.Refresh(WebBrowserRefreshOption.Completely);
                        }));
                    }
                    else
                    {
                        浏览器.Navigate(网址);
                        浏览器.Refresh(WebBrowserRefreshOption.Completely);
                    }
                }
            }
        }

        public static void tzkby跳转空白页_线程(this WebBrowser 浏览器)
        {
            浏览器.tzxc跳转_线程高("about:blank");
        }

        /// <summary>
        /// Turns the FEATURE_SSLUX switch on with the flag value shown. The HRESULT is ignored.
        /// </summary>
        private static void sz设置SSL特性()
        {
            CoInternetSetFeatureEnabled(INTERNETFEATURELIST.FEATURE_SSLUX, 262144, true);
        }

        /// <summary>
        /// A malformed url makes the Uri constructor throw. The empty catch swallows that and any
        /// exception from the call before it, and the method returns without navigating.
        /// </summary>
        public static void tz跳转_加鼠标状态(this WebBrowser 浏览器, string url)
        {
            try
            {
                kj类.Dj点击_鼠标左键抖动(Cursor.Position);
                浏览器.Url = new Uri(url);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refresh runs directly on the calling thread. It runs even when the guarded navigate
        /// above did nothing because the browser was hidden or had no handle.
        /// </summary>
        public static void tz跳转_并刷新_不建议(WebBrowser 浏览器, string 网址)
        {
            浏览器.tzxc跳转_线程高(网址);
            浏览器.Refresh(WebBrowserRefreshOption.Completely);
        }

        /// <summary>
        /// Checking CanGoBack first turns an empty history into a no-op.
        /// </summary>
        public static void ht后退(this WebBrowser 浏览器)
        {
            if (浏览器.CanGoBack)
            {
                浏览器.GoBack();
            }
        }

        public static void qj前进(this WebBrowser 浏览器)
        {
            if (浏览器.CanGoForward)
                浏览器.GoForward();
        }

        /// <summary>
        /// Values are passed to urlmon as plain ints, so the numbering must keep the native
        /// INTERNETFEATURELIST order starting at 0. FEATURE_ENTRY_COUNT is the count of features,
        /// not a feature.
        /// </summary>
        public enum INTERNETFEATURELIST : int
        {
            FEATURE_OBJECT_CACHING = 0,
            FEATURE_ZONE_ELEVATION = 1,
            FEATURE_MIME_HANDLING = 2,
            FEATURE_MIME_SNIFFING = 3,
            FEATURE_WINDOW_RESTRICTIONS = 4,
            FEATURE_WEBOC_POPUPMANAGEMENT = 5,
            FEATURE_BEHAVIORS = 6,
            FEATURE_DISABLE_MK_PROTOCOL = 7,
            FEATURE_LOCALMACHINE_LOCKDOWN = 8,
            FEATURE_SECURITYBAND = 9,
            FEATURE_RESTRICT_ACTIVEXINSTALL = 10,
            FEATURE_VALIDATE_NAVIGATE_URL = 11,
            FEATURE_RESTRICT_FILEDOWNLOAD = 12,
            FEATURE_ADDON_MANAGEMENT = 13,
            FEATURE_PROTOCOL_LOCKDOWN = 14,
            FEATURE_HTTP_USERNAME_PASSWORD_DISABLE = 15,
            FEATURE_SAFE_BINDTOOBJECT = 16,
            FEATURE_UNC_SAVEDFILECHECK = 17,
            FEATURE_GET_URL_DOM_FILEPATH_UNENCODED = 18,
            FEATURE_TABBED_BROWSING = 19,
            FEATURE_SSLUX = 20,
            FEATURE_DISABLE_NAVIGATION_SOUNDS = 21,
            FEATURE_DISABLE_LEGACY_COMPRESSION = 22,
            FEATURE_FORCE_ADDR_AND_STATUS = 23,
            FEATURE_XMLHTTP = 24,
            FEATURE_DISABLE_TELNET_PROTOCOL = 25,
            FEATURE_FEEDS = 26,
            FEATURE_BLOCK_INPUT_PROMPTS = 27,
            FEATURE_ENTRY_COUNT = 28,
        }
    }
}
