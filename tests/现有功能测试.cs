/*
 * Tests the library's WinForms extensions (progress bars, list view drag sorting, grid cell
 * editing, browser navigation, menus, label menus, drag and drop, picture boxes) and its web,
 * download, regex, color and combo box helpers. UI tests show a real Form and drive protected On…
 * handlers through small subclasses, waiting through 界面.等待 where work finishes on another thread.
 * Network tests talk to 本地服务器 or a raw TcpListener on loopback, and files go to the temp folder
 * under GUID names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace mokuai.Tests
{
    /// <summary>
    /// Jobs whose code the first commit already had.
    /// </summary>
    public class 现有功能测试
    {
        static string 临时文件(string 扩展名) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + 扩展名);

        /// <summary>
        /// Makes a blank PNG of the given size, so a decoded image can be checked by its size.
        /// </summary>
        static byte[] 图(int 宽, int 高)
        {
            using (Bitmap 位图 = new Bitmap(宽, 高))
            using (MemoryStream 流 = new MemoryStream())
            {
                位图.Save(流, ImageFormat.Png);
                return 流.ToArray();
            }
        }

        [Fact]
        public void 进度条_后台线程置进度到最大为止()
        {
            using (Form 窗口 = new Form())
            {
                ProgressBar 进度条 = new ProgressBar();
                窗口.Controls.Add(进度条);
                窗口.Show();
                // The helpers are called off the form's thread; 界面.等待 pumps messages while it
                // waits, where a plain Join would block the thread that owns the bar.
                Thread 后台 = new Thread(() =>
                {
                    进度条.csh初始化(10);
                    进度条.zjd1置进度(3);
                    进度条.zjd2置进度_加1();
                });
                后台.Start();
                Assert.True(界面.等待(() => !后台.IsAlive));
                // Maximum 10, set to 3, plus one gives 4.
                Assert.Equal(4, 进度条.Value);
                // 0 is below the current 4 and is ignored; the value is expected not to move back.
                进度条.zjd1置进度(0);
                Assert.Equal(4, 进度条.Value);
                进度条.zjd1置进度(15);                       // above Maximum: Maximum
                Assert.Equal(10, 进度条.Value);
                // Adding one at the maximum and then setting a lower 5 both leave it at 10.
                进度条.zjd2置进度_加1();
                进度条.zjd1置进度(5);
                Assert.Equal(10, 进度条.Value);

                ToolStrip 工具栏 = new ToolStrip();
                ToolStripProgressBar 条 = new ToolStripProgressBar();
                工具栏.Items.Add(条);
                窗口.Controls.Add(工具栏);
                // Maximum 2: 1, then two additions, stop at 2.
                条.csh初始化(2);
                条.zjd1置进度(1);
                条.zjd2置进度_加1();
                条.zjd2置进度_加1();
                Assert.Equal(2, 条.Value);
                // After initializing again, 5 is capped at the maximum 2.
                条.csh初始化(2);
                条.zjd1置进度(5);
                Assert.Equal(2, 条.Value);
            }
        }

        class 测试列表框 : ListView
        {
            /// <summary>
            /// Raises the drag events without a real drag: "进" is enter, "过" is over, anything else
            /// is drop. The data carries the dragged item, Move is the allowed effect, the point is
            /// in screen coordinates, and the return is the Effect the handler set.
            /// </summary>
            public DragDropEffects 拖(string 事件, object 数据, Point 屏幕点)
            {
                DragEventArgs e = new DragEventArgs(new DataObject(数据), 0, 屏幕点.X, 屏幕点.Y, DragDropEffects.Move, DragDropEffects.None);
                if (事件 == "进") OnDragEnter(e); else if (事件 == "过") OnDragOver(e); else OnDragDrop(e);
                return e.Effect;
            }
        }

        [Fact]
        public void 超级列表框_拖到第三项右半边排在它后面()
        {
            using (Form 窗口 = new Form { Width = 500, Height = 300 })
            {
                测试列表框 列表 = new 测试列表框 { View = View.LargeIcon, Dock = DockStyle.Fill };
                foreach (string 名 in new[] { "甲", "乙", "丙", "丁" }) 列表.Items.Add(名);
                窗口.Controls.Add(列表);
                窗口.Show();
                kj4cjlbk超级列表框 超级 = new kj4cjlbk超级列表框();
                超级.tdbpx拖动并排序_图标间(列表, 窗口);
                Rectangle 丙 = 列表.GetItemRect(2);
                // Entering with one of the list's own items is accepted as Move.
                Assert.Equal(DragDropEffects.Move, 列表.拖("进", 列表.Items[0], Point.Empty));
                // 甲 is dragged over a point 2 px inside 丙's right edge and 5 px below its top; the
                // right half of 丙 means after it, so the order becomes 乙丙甲丁.
                列表.拖("过", 列表.Items[0], 列表.PointToScreen(new Point(丙.Right - 2, 丙.Top + 5)));
                列表.拖("落", 列表.Items[0], Point.Empty);
                Assert.True(超级.sxsfbgb顺序是否被改变);
                Assert.Equal("乙丙甲丁", string.Concat(列表.Items.Cast<ListViewItem>().Select(项 => 项.Text)));

                测试列表框 空列表 = new 测试列表框();     // no item to mark: dropped on blank
                窗口.Controls.Add(空列表);
                // The same 超级 object is used again; its changed flag reads false after this drop,
                // so it doesn't carry over from the earlier drag.
                超级.tdbpx拖动并排序_图标间(空列表, 窗口);
                空列表.拖("过", 列表.Items[0], Point.Empty);
                空列表.拖("落", 列表.Items[0], Point.Empty);
                Assert.False(超级.sxsfbgb顺序是否被改变);
                Assert.Empty(空列表.Items);
            }
        }

        class 测试表格 : DataGridView
        {
            public void 双击(int 列, int 行) { OnCellDoubleClick(new DataGridViewCellEventArgs(列, 行)); }
            public void 按(Keys 键) { OnKeyDown(new KeyEventArgs(键)); }
            public void 离开(int 列, int 行) { OnCellLeave(new DataGridViewCellEventArgs(列, 行)); }
            /// <summary>
            /// A mouse move is what applies the multi-line state, so the test raises one before
            /// checking it.
            /// </summary>
            public void 移动() { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0)); }
        }

        /// <summary>
        /// Checks the grid is editing the cell at (列, 行) (CurrentCellAddress is column first) and
        /// that the editor has the whole cell text selected.
        /// </summary>
        static void 选中全文(测试表格 表, int 行, int 列)
        {
            Assert.True(表.IsCurrentCellInEditMode);
            Assert.Equal(new Point(列, 行), 表.CurrentCellAddress);
            TextBox 编辑 = (TextBox)表.EditingControl;
            Assert.Equal((string)表[列, 行].Value, 编辑.SelectedText);
        }

        [Fact]
        public void 新列表框单元格_单击双击回车进入编辑全选多行()
        {
            using (Form 窗口 = new Form { Width = 400, Height = 300 })
            {
                测试表格 表 = new 测试表格 { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                表.Columns.Add("a", "a");
                表.Columns.Add("b", "b");
                窗口.Controls.Add(表);
                窗口.Show();
                string 开始编辑 = "";
                // Logs each edit start as "column,row;".
                表.CellBeginEdit += (s, e) => 开始编辑 += e.ColumnIndex + "," + e.RowIndex + ";";
                var 单元格 = new kj41xlbkdyg新列表框单元格();
                单元格.sjjrbjms双击进入编辑模式_事件(表, 0);
                表.按(Keys.Enter);                           // an empty grid: nothing to edit
                表.Rows.Add("甲一", "甲二");
                表.Rows.Add("乙一", "乙二");
                // A double-click on column 0, row 1 starts editing with the text selected.
                表.双击(0, 1);
                选中全文(表, 1, 0);
                表.EndEdit();
                表.双击(1, 0);                               // not the double-click column
                Assert.False(表.IsCurrentCellInEditMode);
                表.按(Keys.Enter);                           // Mono's grid ends this edit at once
                // Two starts at 0,1: the double-click and the Enter. Raising the double-click on
                // column 1 directly doesn't move the current cell, so Enter edits 0,1 again, and
                // the empty-grid Enter logged nothing.
                Assert.Equal("0,1;0,1;", 开始编辑);

                // With single-click editing on column 1, moving the current cell there is enough
                // to start editing with the text selected.
                单元格.djjrbjms单击进入编辑模式_事件(表, 1);
                表.CurrentCell = 表[1, 0];
                选中全文(表, 0, 1);

                TextBox 编辑 = (TextBox)表.EditingControl;      // Mono keeps WordWrap of a one-line box
                // Checks the editor's scroll bars and the grid's row auto-sizing together.
                Action<ScrollBars, DataGridViewAutoSizeRowsMode> 多行状态 = (滚动条, 行高) =>
                {
                    Assert.Equal(滚动条, 编辑.ScrollBars);
                    Assert.Equal(行高, 表.AutoSizeRowsMode);
                };
                CheckBox 多行 = new CheckBox();
                单元格.xsdh显示多行_选择框切换(表, 多行);
                // Checked plus a mouse move gives vertical scroll bars and rows sized to displayed
                // cells; unchecking restores both at once, without a move.
                多行.Checked = true;
                表.移动();
                多行状态(ScrollBars.Vertical, DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
                多行.Checked = false;
                多行状态(ScrollBars.None, DataGridViewAutoSizeRowsMode.None);

                // The same switch bound to the cell being edited, undone when that cell is left.
                单元格.xsdh显示多行_当前编辑单元格(表);
                表.移动();
                多行状态(ScrollBars.Vertical, DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders);
                表.离开(1, 0);       // as .NET raises it, editor still up (Mono ends the edit first)
                多行状态(ScrollBars.None, DataGridViewAutoSizeRowsMode.None);
            }
        }

        [Fact]
        public void 新列表框单元格_两个表各编辑各的_没要的列不编辑()
        {
            using (Form 窗口 = new Form { Width = 400, Height = 300 })
            {
                测试表格 甲 = new 测试表格 { AllowUserToAddRows = false }, 乙 = new 测试表格 { AllowUserToAddRows = false, Top = 150 };
                foreach (测试表格 表 in new[] { 甲, 乙 })
                {
                    表.Columns.Add("a", "a");
                    表.Columns.Add("b", "b");
                    表.Rows.Add("一", "二");
                    窗口.Controls.Add(表);
                }
                窗口.Show();
                var 单元格 = new kj41xlbkdyg新列表框单元格();
                CheckBox 多行 = new CheckBox();
                // Toggling while no cell is edited must not throw.
                单元格.xsdh显示多行_选择框切换(甲, 多行);
                多行.Checked = true;
                多行.Checked = false;                        // with no cell being edited
                // Each grid may be edited only in column 1, and each keeps its own setting.
                单元格.sjjrbjms双击进入编辑模式_事件(甲, new[] { 1 });
                单元格.sjjrbjms双击进入编辑模式_事件(乙, new[] { 1 });
                甲.双击(0, 0);                                // column 0 was never asked for
                Assert.False(甲.IsCurrentCellInEditMode);
                甲.双击(1, 0);
                选中全文(甲, 0, 1);
                // Editing in 甲 leaves 乙 alone.
                Assert.False(乙.IsCurrentCellInEditMode);
                // The box is unchecked, so the move leaves row sizing at None.
                甲.移动();
                Assert.Equal(DataGridViewAutoSizeRowsMode.None, 甲.AutoSizeRowsMode);
            }
        }

        [Fact]
        public void 浏览器_窗口线程上跳转不卡住()
        {
            bool 返回了 = false;
            Form 窗口 = null;
            WebBrowser 浏览器 = null;
            Thread 窗口线程 = new Thread(() =>      // its loop runs on, for the navigating thread's Invoke
            {
                窗口 = new Form();
                浏览器 = new WebBrowser();
                窗口.Controls.Add(浏览器);
                // On the window's own thread the call must return, with the navigation left to the
                // running loop.
                窗口.Shown += delegate { kjllq浏览器.tz跳转_线程中高(窗口, 浏览器, "about:blank"); 返回了 = true; };
                Application.Run(窗口);
            }) { IsBackground = true };
            窗口线程.SetApartmentState(ApartmentState.STA);
            窗口线程.Start();
            Assert.True(界面.等待(() => 返回了));
            // Off the browser's thread the call waits for its navigation; the loop then ends, as
            // a second UI thread left running races Mono's X11 driver in the tests after this one.
            kjllq浏览器.tz跳转_线程中高(窗口, 浏览器, "about:blank");
            // The form belongs to the other thread, so Close goes through Invoke; that ends
            // Application.Run and lets the thread finish within the 5-second Join.
            窗口.Invoke(new Action(窗口.Close));
            Assert.True(窗口线程.Join(5000));
        }

        [Fact]
        public void 菜单_弹出与打勾取消()
        {
            using (Form 窗口 = new Form())
            {
                ContextMenuStrip 菜单 = new ContextMenuStrip();
                菜单.Items.Add("项");
                窗口.Show();
                菜单.tc弹出(new Point(50, 40));
                Assert.True(菜单.Visible);
                菜单.Close();

                ToolStripMenuItem 菜单项 = new ToolStripMenuItem();
                string 记录 = "";
                // Each call flips Checked, running the second action when it becomes checked and
                // the first when it is cleared; null actions are accepted. So the log reads 是 then
                // 否, and the third call adds nothing.
                菜单项.dghqx打勾或取消(() => 记录 += "否", () => 记录 += "是");
                Assert.True(菜单项.Checked);
                菜单项.dghqx打勾或取消(() => 记录 += "否", () => 记录 += "是");
                Assert.False(菜单项.Checked);
                菜单项.dghqx打勾或取消(null, null);
                Assert.True(菜单项.Checked);
                Assert.Equal("是否", 记录);
            }
        }

        class 测试标签 : Label
        {
            public void 移入() { OnMouseEnter(EventArgs.Empty); }
        }

        [Fact]
        public void 标签_移入时在标签中点弹出菜单()
        {
            using (Form 窗口 = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 50) })
            {
                测试标签 标签 = new 测试标签 { Location = new Point(20, 10), Size = new Size(80, 20) };
                窗口.Controls.Add(标签);
                Panel 面板 = new Panel { Location = new Point(30, 40) };      // a second label, in a panel
                测试标签 乙 = new 测试标签 { Location = new Point(4, 6), Size = new Size(60, 10) };
                面板.Controls.Add(乙);
                窗口.Controls.Add(面板);
                窗口.Show();
                ContextMenuStrip 菜单 = new ContextMenuStrip(), 乙菜单 = new ContextMenuStrip();
                菜单.Items.Add("项");
                乙菜单.Items.Add("乙项");
                // Only the label the mouse enters shows its menu, with the menu's corner at the
                // label's centre: 80x20 gives (40, 10) and 60x10 gives (30, 5), turned to screen
                // points, even for the label inside a panel.
                标签.yrxscd移入显示菜单(窗口, 菜单);
                乙.yrxscd移入显示菜单(窗口, 乙菜单);
                标签.移入();
                Assert.True(菜单.Visible);
                Assert.False(乙菜单.Visible);
                Assert.Equal(标签.PointToScreen(new Point(40, 10)), 菜单.Location);
                菜单.Close();
                乙.移入();
                Assert.Equal(乙.PointToScreen(new Point(30, 5)), 乙菜单.Location);
                乙菜单.Close();
            }
        }

        [Fact]
        public void 拖拽_拖入文件取第一个路径()
        {
            // Copy, Move and Link allowed, as a file manager offers; a file drop is given Link,
            // and the path is the first of the two.
            DragDropEffects 文件管理器 = DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link;
            DragEventArgs 拖入 = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/甲", "/乙" }), 0, 0, 0, 文件管理器, DragDropEffects.None);
            tz1拖拽.trxg拖入效果_文件_DragEnter(拖入);
            Assert.Equal(DragDropEffects.Link, 拖入.Effect);
            Assert.Equal("/甲", tz1拖拽.qtrwjlj取拖入文件路径_DragDrop(拖入));

            // Text rather than files gets None and an empty path.
            DragEventArgs 文字 = new DragEventArgs(new DataObject("文字"), 0, 0, 0, 文件管理器, DragDropEffects.None);
            tz1拖拽.trxg拖入效果_文件_DragEnter(文字);
            Assert.Equal(DragDropEffects.None, 文字.Effect);
            Assert.Equal("", tz1拖拽.qtrwjlj取拖入文件路径_DragDrop(文字));
        }

        [Fact]
        public void 图片_本地网络字节与文件()
        {
            string 文件 = 临时文件(".png");
            File.WriteAllBytes(文件, 图(8, 6));
            PictureBox 图片框 = new PictureBox();
            // An 8x6 PNG loaded and set to stretch.
            图片框.dbdtpdtpk读本地图片到图片框_适应图片框_提前判断是否图片(文件);
            Assert.Equal(new Size(8, 6), 图片框.Image.Size);
            Assert.Equal(PictureBoxSizeMode.StretchImage, 图片框.SizeMode);

            ImageList 图片组 = new ImageList();
            // A missing file gives null and nothing is added, so the image list holds one image.
            Assert.NotNull(tp1图片.tjtpdtpz添加图片到图片组(图片组, 文件));
            Assert.Null(tp1图片.tjtpdtpz添加图片到图片组(图片组, 文件 + ".无"));
            Assert.Equal(1, 图片组.Images.Count);

            byte[] 字节 = tp1图片.tpz图片转Byte(图片框.Image);
            // The converted bytes start with FF D8, the JPEG start marker, and decode back to 8x6.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, 字节.Take(2));
            Assert.Equal(new Size(8, 6), tp1图片.Byte转图片(字节).Size);

            string 写处 = 临时文件(".jpg");
            // The file is first filled with 5000 zero bytes; afterwards it holds exactly 字节, so no
            // old content remains, and the call returns the path it wrote.
            File.WriteAllBytes(写处, new byte[5000]);
            Assert.Equal(写处, tp1图片.xdwj写到文件(写处, 字节));
            Assert.Equal(字节, File.ReadAllBytes(写处));

            byte[] 网图 = 图(5, 7);
            using (本地服务器 服务器 = 本地服务器.文件(网图))
            using (Form 窗口 = new Form())
            {
                PictureBox 网络框 = new PictureBox();
                窗口.Controls.Add(网络框);
                窗口.Show();
                // The load returns at once; the test waits for the image, a 5x7 PNG from the
                // server.
                网络框.dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(服务器.地址 + "a.png");
                Assert.True(界面.等待(() => 网络框.Image != null));
                Assert.Equal(new Size(5, 7), 网络框.Image.Size);

                string 存处 = 临时文件(".png");
                tp4图片 图片 = new tp4图片();
                PictureBox 指定框 = new PictureBox();
                窗口.Controls.Add(指定框);
                // The tp4图片 form also saves the downloaded bytes to the path the function returns,
                // byte for byte.
                图片.dwltpdtpk读网络图片到图片框_适应图片框_不阻塞(指定框, 服务器.地址 + "b.png", () => 存处);
                Assert.True(界面.等待(() => 指定框.Image != null));
                Assert.Equal(网图, File.ReadAllBytes(存处));
            }
        }

        [Fact]
        public void 网页_响应设的cookie随下次请求带回()
        {
            using (本地服务器 服务器 = new 本地服务器(c =>
            {
                // /set sets a cookie, and every path echoes the Cookie header it received.
                if (c.Request.Url.AbsolutePath == "/set") c.Response.AppendHeader("Set-Cookie", "sid=a1; path=/");
                byte[] 内容 = Encoding.UTF8.GetBytes("带:" + c.Request.Headers["Cookie"]);
                c.Response.OutputStream.Write(内容, 0, 内容.Length);
            }))
            {
                var 客户端 = new wy1网页.CookieWebClient();
                客户端.DownloadString(服务器.地址 + "set");
                // The same client sends sid=a1 back; a new client sends none, so the echo is just
                // "带:".
                Assert.Equal("带:sid=a1", 客户端.DownloadString(服务器.地址 + "get"));
                Assert.Equal("带:", new wy1网页.CookieWebClient().DownloadString(服务器.地址 + "get"));
            }
        }

        [Fact]
        public void 下载_整个文件与短了的文件()
        {
            // 5000 bytes counting 0 to 255 over and over, so a short or shifted file won't compare
            // equal.
            byte[] 内容 = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            string 文件 = 临时文件(".bin"), 记录 = "";
            using (本地服务器 服务器 = 本地服务器.文件(内容))
            {
                xz4下载 下载 = new xz4下载();
                下载.sdjd速度进度_阻塞线程(服务器.地址 + "a", 文件, () => 记录 += "完", null, () => 记录 += "败");
                Assert.Equal("完", 记录);
                Assert.Equal(内容, File.ReadAllBytes(文件));
                // 5000 bytes over 1024 is 4.88, reported as 4, so the size is rounded down.
                Assert.Equal(4, 下载.yxzwjdx已下载文件大小_kb);
                // A 404 comes out as a WebException thrown by the call.
                Assert.Throws<WebException>(() => 下载.sdjd速度进度_阻塞线程(服务器.地址 + "missing", 文件, null, null, null));
            }

            // A server that says 5000 bytes, sends 1000, then ends the connection with 结束.
            string 短了(Action<Socket> 结束)
            {
                TcpListener 监听 = new TcpListener(IPAddress.Loopback, 0);
                监听.Start();
                new Thread(() =>
                {
                    // Accepts one connection, stops listening, reads the request in one Receive,
                    // then promises 5000 bytes and sends only the first 1000.
                    Socket 连接 = 监听.AcceptSocket();
                    监听.Stop();
                    连接.Receive(new byte[4096]);
                    连接.Send(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 5000\r\n\r\n"));
                    连接.Send(内容, 1000, SocketFlags.None);
                    结束(连接);
                }) { IsBackground = true }.Start();
                return "http://127.0.0.1:" + ((IPEndPoint)监听.LocalEndpoint).Port + "/";
            }
            new xz4下载().sdjd速度进度_阻塞线程(短了(连接 => { 连接.Shutdown(SocketShutdown.Both); 连接.Close(); }), 文件, () => 记录 += "完", null, () => 记录 += "败");
            // After a clean close the download runs both its done and its failure actions, in that
            // order, leaving the 1000 bytes received.
            Assert.Equal("完败", 记录);
            Assert.Equal(1000, new FileInfo(文件).Length);

            xz4下载 断了 = new xz4下载();                          // then resets it
            // A zero-second linger makes Close send a reset instead of a normal close.
            断了.sdjd速度进度_阻塞线程(短了(连接 => { Thread.Sleep(200); 连接.LingerState = new LingerOption(true, 0); 连接.Close(); }), 文件, () => 记录 += "完", null, () => 记录 += "败");
            // This time only the failure action runs, and the file stream is left unwritable.
            Assert.Equal("完败败", 记录);
            Assert.False(断了.文件流.CanWrite);
        }

        [Fact]
        public void 正则_实例保存匹配结果()
        {
            zz4正则 正则 = new zz4正则("a1b22c333d", @"[a-z](\d+)");
            // a1, b22 and c333 match, so the count is 3.
            Assert.Equal(3, 正则.ppsl匹配数量);
            Assert.Equal("b22", 正则.qppwb取匹配文本(1));
            Assert.Equal("333", 正则.qzppwb取子匹配文本(2, 1));
            // Group 0 is the whole match, group 1 the digits.
            Assert.Equal("c333", 正则.qzppwb取子匹配文本(2, 0));
            Assert.Equal("x-y", 正则.th替换("x1y", @"\d", "-"));
            // Only the first digit is replaced.
            Assert.Equal("b-2", 正则.thyc替换一次("b22", @"(\d)", "-"));
            Assert.False(正则.sfpp是否匹配_正则("abc", @"\d"));
            // A failed match replaces the saved results, so the count drops to 0.
            Assert.Equal(0, 正则.ppsl匹配数量);

            正则 = new zz4正则("<td></td><td>乙</td>", "<td>(.*?)</td><td>(.*?)</td>");
            Assert.Equal(2, 正则.zppsl子匹配数量);
            // The first group of match 0 is empty, so the first non-empty group, 乙, is returned.
            Assert.Equal("乙", 正则.qzppwb取子匹配文本_顺序非空(0, ""));
            Assert.False(正则.sfpp是否匹配_正则("", "(a)"));
            // After the failed match the same call returns a single space.
            Assert.Equal(" ", 正则.qzppwb取子匹配文本_顺序非空(0, ""));
        }

        [Fact]
        public void 颜色_整数与颜色互转()
        {
            // -16777216 is 0xFF000000: alpha 255, black.
            Assert.Equal(Color.FromArgb(255, 0, 0, 0), (-16777216).dys到颜色());
            // Packed as alpha, red, green, blue bytes: 10, 20, 30, 40 give 0x0A141E28.
            Assert.Equal(0x0A141E28, Color.FromArgb(10, 20, 30, 40).dzs到整数_颜色());
        }

        public class 行 { public int id { get; set; } }

        [Fact]
        public void 组合框_按id置索引()
        {
            ComboBox 组合框 = new ComboBox();
            组合框.Items.AddRange(new object[] { "七", "八" });
            List<行> 数据源 = new List<行> { new 行 { id = 7 }, new 行 { id = 8 } };
            // The id may be given as a string; "8" matches the second row, index 1.
            sjxzhk数据_组合框<行>.zsy置索引(组合框, "表", 数据源, "8");
            Assert.Equal(1, 组合框.SelectedIndex);
            // An id with no match, or an empty list, leaves the index at 1.
            sjxzhk数据_组合框<行>.zsy置索引(组合框, "表", 数据源, 9);
            sjxzhk数据_组合框<行>.zsy置索引(组合框, "表", new List<行>(), 7);
            Assert.Equal(1, 组合框.SelectedIndex);
            // A null id selects index 0.
            sjxzhk数据_组合框<行>.zsy置索引(组合框, "表", 数据源, null);
            Assert.Equal(0, 组合框.SelectedIndex);
        }
    }
}
