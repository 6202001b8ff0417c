/*
 * Tests fz1封装's start-up on a form built here. It covers loading local settings, then the
 * after-show flow that checks for updates, asks the licence server and lays out sponsor ads. The
 * constructor passes the controls, texts and patterns to zcs置参数 before each test. The flow test
 * runs three times: against local page, licence and ad servers; with nothing answering; and with a
 * forced newer version. Each run calls the restriction callback once.
 */
using AdServer;
using LicenceServer;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 模块;

namespace mokuai.Tests
{
    /// <summary>
    /// The start-up flow of fz1封装 on a form of our own, with the stand-ins.
    /// </summary>
    public class 启动流程测试
    {
        readonly Form 窗口 = new Form();
        readonly GroupBox 分组框_认证 = new GroupBox(), 分组框_赞助商 = new GroupBox { Width = 200, Height = 96 };
        readonly Button 按钮_检测更新失败 = new Button { Visible = false };
        readonly CheckBox 选项 = new CheckBox { Name = "选项甲" };

        public 启动流程测试()
        {
            TabControl 选择夹 = new TabControl();
            TabPage 选项卡认证特权 = new TabPage(), 选项卡留言 = new TabPage();
            Panel 面板 = new Panel();
            面板.Controls.Add(选项);
            选项卡认证特权.Controls.Add(面板);
            选择夹.TabPages.AddRange(new[] { 选项卡认证特权, 选项卡留言 });
            窗口.Controls.AddRange(new Control[] { 选择夹, 分组框_认证, 分组框_赞助商, 按钮_检测更新失败 });
            // The title and 2.0 make the window title, the first price labels the licence box, and
            // 配置甲 with 本地.ini name the local settings file.
            fz1封装.zcs置参数(窗口, 选择夹, 分组框_认证, 选项卡认证特权, 选项卡留言, new Label(), 按钮_检测更新失败, "2.0", "配置甲", "本地.ini", "软件甲", "-x", 7,
                "认证 30 元", "授权 90 元", "软件甲标题", @"ip:(\S+)", @"时间:(\S+)", @"版本:(\S+)", @"下载:(\S+)", @"留言:(\S+)\|(\S+)", @"试用:(\d+)", "强制", @"宝贝:(\S+)",
                "http://127.0.0.1:1/视频", false, false);
        }

        [Fact]
        public void 载入本地参数_标题版本价格和本地配置落到控件上()
        {
            // The settings file lies in a 配置甲 folder under the program's folder, the folder name
            // given to zcs置参数.
            string 配置 = Path.Combine(dg脚本.c此脚本所在目录 + "配置甲", "本地.ini");
            Directory.CreateDirectory(Path.GetDirectoryName(配置));
            // Saved checkbox states are found by control Name under [选择框], so 选项甲=True ticks the
            // box named 选项甲.
            File.WriteAllText(配置, "[选择框]\n选项甲=True\n");
            fz1封装.zrbdcs载入本地参数(窗口, null, 分组框_赞助商, null, null);
            // Title, a space, then the version.
            Assert.Equal("软件甲标题 2.0", 窗口.Text);
            Assert.Equal("认证 30 元", 分组框_认证.Text);
            Assert.True(选项.Checked);
        }

        [Fact]
        public void 显示后流程_未认证则受限并说明原因_加上在线广告()
        {
            Label 标签_右上角 = new Label();
            int 限制次数 = 0;
            wchsx无参函数型 其它功能限制 = () => { 限制次数++; return ""; };
            Panel 面版_右上角 = new Panel(), 面版_留言 = new Panel();
            窗口.Show();
            // Wrapped in an Action so the same flow can run under three different server setups.
            Action 流程 = () => fz1封装.xsjmh显示界面后_检测更新认证_留言_添加广告(窗口, 分组框_赞助商, 面版_右上角, 标签_右上角, 其它功能限制, 面版_留言, null);
            using (认证服务器 认证 = new 认证服务器())
            using (广告服务器 广告 = new 广告服务器(50, 10, 20, new[] { "甲", "http://甲/", "2030" }, new[] { "甲", "http://甲/", "2030" }, new[] { "乙", "http://乙/", "2030" }))
            using (本地服务器 页面 = 本地服务器.文件(Encoding.UTF8.GetBytes("版本:2.0 下载:http://127.0.0.1:1/新版")))
            {
                // The update check and the ad data are pointed at the local servers through named
                // parameters.
                认证测程序工作目录之上.设置参数("检测更新地址", 页面.地址);
                认证测程序工作目录之上.设置参数("广告数据地址", 广告.地址);
                fwq1服务器.sjkip数据库ip = 认证.地址;
                fwq1服务器.bm表名 = "授权表";
                fwq1服务器.csh初始化("库", "用户");
                zzs1赞助商.hs行数 = 1;
                zzs1赞助商.ls列数 = 2;
                流程();
                Assert.Equal(1, 限制次数);
                // A refused licence and no remaining trial are both stated in the label.
                Assert.Equal("未认证，试用已过期", 标签_右上角.Text);
                Assert.Contains(认证.请求, 请求 => 请求.Contains("授权表"));
                // Three ads, two of them with mark 甲, in a 1×2 grid: the box ends with two
                // pictures tagged with the 甲 and 乙 links.
                Assert.Equal(new[] { "http://甲/", "http://乙/" }, 分组框_赞助商.Controls.OfType<PictureBox>().Select(框 => 框.Tag));
                // Page version 2.0 equals the running 2.0, so the check succeeds and the failure
                // button stays hidden.
                Assert.False(按钮_检测更新失败.Visible);
            }
            // Nothing answers now: the update check fails on its button, the licence stays refused.
            流程();
            Assert.True(按钮_检测更新失败.Visible);
            Assert.Equal(2, 限制次数);
            // An unreachable licence server gives a different reason than a refusal.
            Assert.Equal("未连接认证服务器，未认证", 标签_右上角.Text);
            // A newer forced version with no download address: the update cannot start, the licence is still decided.
            using (本地服务器 页面 = 本地服务器.文件(Encoding.UTF8.GetBytes("版本:3.0 强制")))
            {
                认证测程序工作目录之上.设置参数("检测更新地址", 页面.地址);
                // Hidden again so the next assert sees only what this run does.
                按钮_检测更新失败.Visible = false;
                流程();
                Assert.True(按钮_检测更新失败.Visible);
                // The restriction applied once more, so the licence was still decided after the
                // failed update.
                Assert.Equal(3, 限制次数);
            }
            窗口.Dispose();
        }
    }
}
