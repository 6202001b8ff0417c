/*
 * Loads thumbnail images into an array of picture boxes from files under a path prefix, tags each
 * box with a link, and wires Click and DoubleClick to open that link through the shell. Every
 * public method stores the passed form in one shared static field. The settings method passes each
 * argument to 认证测程序工作目录之上 under a string key, together with form controls and a callback. Each
 * call overwrites the static arrays, so only the last caller's values are kept.
 * The start-up flow reads what was registered there: zrbdcs载入本地参数 puts the title, version, the
 * certification price and the local config (专用配置文件夹名 beside the program) into the controls;
 * xsjmh显示界面后_检测更新认证_留言_添加广告 checks for an update on the page at the parameter "检测更新地址",
 * reads the licence state (fwq1服务器, which the program has initialised), limits the program and
 * says why unless the checks let it be, then adds the online ads and the message board.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using 模块;

namespace mokuai
{
    public static class fz1封装
    {
        //小图
        private static PictureBox[] 图片框;

        private static string[] 小图_pic;

        private static string[] pic_link;

        private static Form 主窗口;      // 主窗口
        /// <summary>
        /// 小图_pic and pic_link are read at the same index as 图片框, so each needs at least as many
        /// entries as there are boxes, otherwise an IndexOutOfRangeException is thrown partway
        /// through.
        /// </summary>
        public static void wdqtrj我的其它软件_小图(Form this窗口, PictureBox[] 图片框, string[] 小图_pic, string[] pic_link)
        {
            主窗口 = this窗口;
            fz1封装.图片框 = 图片框;
            fz1封装.小图_pic = 小图_pic;
            fz1封装.pic_link = pic_link;

            for (int i = 0; i <= fz1封装.图片框.Length - 1; i++)
            {
                // The whole file is read into memory and closed before decoding, so the image does
                // not hold the file open. A missing file throws here and stops the loop.
                FileStream fs = new FileStream(t停用变量.wd网站图片网盘存储地址 + fz1封装.小图_pic[i], FileMode.Open, FileAccess.Read);
                byte[] btImg = new byte[fs.Length];
                fs.Read(btImg, 0, btImg.Length);
                fs.Close();
                fs.Dispose();

                // The MemoryStream is left open because an Image created from a stream needs that
                // stream for its whole lifetime.
                MemoryStream ms = new MemoryStream(btImg);
                ms.Position = 0;
                fz1封装.图片框[i].Image = Image.FromStream(ms);
            }

            for (int i = 0; i <= fz1封装.图片框.Length - 1; i++)
            {
                fz1封装.图片框[i].Tag = fz1封装.pic_link[i];
                // Removing the handler before adding it keeps exactly one handler per event, so
                // calling this method again for the same boxes does not open the link twice.
                fz1封装.图片框[i].DoubleClick -= fz1封装.图片框_打开链接;
                fz1封装.图片框[i].DoubleClick += fz1封装.图片框_打开链接;
                fz1封装.图片框[i].Click -= fz1封装.图片框_打开链接;
                fz1封装.图片框[i].Click += fz1封装.图片框_打开链接;
            }
        }
        private static void 图片框_打开链接(object sender, object e)
        {
            // Tag holds the link text. Process.Start hands it to the shell, so a URL opens in the
            // default browser and a file path opens in its associated program.
            Process.Start(((PictureBox)sender).Tag.ToString());
        }

        public static void wdqtrj我的其它软件_小大图(Form this窗口, PictureBox[] 图片框, string[] 小图_pic, string[] pic_link, string[] 大图_pic)
        {
            主窗口 = this窗口;
            fz1封装.图片框 = 图片框;
            fz1封装.小图_pic = 小图_pic;
            fz1封装.pic_link = pic_link;

            for (int i = 0; i <= fz1封装.图片框.Length - 1; i++)
            {
                FileStream fs = new FileStream(t停用变量.wd网站图片网盘存储地址 + fz1封装.小图_pic[i], FileMode.Open, FileAccess.Read);
                byte[] btImg = new byte[fs.Length];
                fs.Read(btImg, 0, btImg.Length);
                fs.Close();
                fs.Dispose();

                MemoryStream ms = new MemoryStream(btImg);
                ms.Position = 0;
                fz1封装.图片框[i].Image = Image.FromStream(ms);
            }
            for (int i = 0; i <= fz1封装.图片框.Length - 1; i++)
            {

                // The link, the fixed separator text and the large-image name are joined into one
                // Tag. For example, link "a" and name "b.png" give "a1345Xfzw896j6KJb.png". 大图_pic
                // is also read at index i.
                fz1封装.图片框[i].Tag = fz1封装.pic_link[i] + "1345" + "X" + "fzw896j6KJ" + 大图_pic[i];
                fz1封装.图片框[i].DoubleClick -= fz1封装.图片框_打开大图链接;
                fz1封装.图片框[i].DoubleClick += fz1封装.图片框_打开大图链接;
                fz1封装.图片框[i].Click -= fz1封装.图片框_打开大图链接;
                fz1封装.图片框[i].Click += fz1封装.图片框_打开大图链接;
            }

        }

        private static void 图片框_打开大图链接(object sender, object e)
        {
            // Splitting on the same joined separator and taking element 0 yields the link part.
            // Because of RemoveEmptyEntries, an empty link would make element 0 the large-image
            // name instead.
            Process.Start(((PictureBox)sender).Tag.ToString().Split(new string[]{"1345X" + "fzw896j6KJ"},StringSplitOptions.RemoveEmptyEntries)[0]);
        }

    /// <summary>
    /// Always returns true. zcs置参数 registers it as a callback with 认证测程序工作目录之上, and the
    /// start-up flow limits the program when it returns true.
    /// </summary>
    public static bool jcpz检测配置_强制更新_本地认证过期_返回是否停止运行后面代码()
    {
        return true;
    }

    //载入参数
    public static void zrbdcs载入本地参数(Form this窗口, TabPage 选项卡_留言, GroupBox 分组框_赞助商, Panel 面版_留言, WebBrowser 浏览器_留言)
    {
        主窗口 = this窗口;
        主窗口.Text = cs参数("软件标题") + " " + cs参数("当前版本号");
        认证测程序工作目录之上.表单变量["分组框_认证"].Text = cs参数("认证金额_文本");
        操作控件.读配置状态_TabControl子_TabPage_Panel(主窗口, Path.Combine(dg脚本.c此脚本所在目录 + cs参数("专用配置文件夹名"), cs参数("专用配置文件名_带扩展名")));
    }

    private static string cs参数(string 名称)
    {
        return 认证测程序工作目录之上.参数[名称].ToString();
    }

    /// <summary>
    /// Group 1 of 正则 (a registered parameter's name) in 页面, "" when it does not match.
    /// </summary>
    private static string zpp正则匹配(string 页面, string 正则)
    {
        return Regex.Match(页面, cs参数(正则)).Groups[1].Value;
    }

    public static void xsjmh显示界面后_检测更新认证_留言_添加广告(Form this窗口, GroupBox 分组框_赞助商, Panel 面版_右上角, Label 标签_右上角, wchsx无参函数型 其它功能限制, Panel 面版_留言, WebBrowser 浏览器_留言)
    {
        主窗口 = this窗口;
        string 页面 = "";
        try
        {
            页面 = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(cs参数("检测更新地址"));
            string 版本号 = zpp正则匹配(页面, "正则表达式_版本号");
            if (版本号 != "" && 版本号 != cs参数("当前版本号") && Regex.IsMatch(页面, cs参数("正则表达式_强制检测")))
            {
                xz1下载.qzgx强制更新_覆盖原文件(zpp正则匹配(页面, "正则表达式_下载地址"), Application.ExecutablePath, Application.ExecutablePath);
            }
        }
        catch
        {
            // The page could not be read, or its forced update could not start: the licence is decided all the same.
            认证测程序工作目录之上.表单变量["按钮_检测更新失败"].Visible = true;
        }

        fwq1服务器.qsj取数据();
        if (认证测程序工作目录之上.方法["jcpz检测配置_强制更新_本地认证过期_返回是否停止运行后面代码"]() || !fwq1服务器.sfrz是否认证)
        {
            其它功能限制();
            标签_右上角.Text = fwq1服务器.sfrz是否认证 ? "本地认证已过期" : !fwq1服务器.sfljcg是否连接成功 ? "未连接认证服务器，未认证" : fwq1服务器.sfgq是否过期 ? "未认证，试用已过期" : "未认证";
        }

        zzs1赞助商.dqggsj读取广告数据();
        while (zzs1赞助商.zztjgg正在添加广告)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        if (zzs1赞助商.sfcgtjgg是否成功添加广告)
        {
            zzs1赞助商.dj定价_在线(zzs1赞助商.hs行数, zzs1赞助商.ls列数);
            zzs1赞助商.tjzxgg添加在线广告_直读_不重复(主窗口, 分组框_赞助商, 分组框_赞助商.ClientSize.Width / zzs1赞助商.ls列数 - 2, (分组框_赞助商.ClientSize.Height - 16) / zzs1赞助商.hs行数 - 2, 1, 16, 2);
        }

        // 留言板: two addresses (groups 1 and 2 of 正则表达式_留言地址).
        Match 留言地址 = Regex.Match(页面, cs参数("正则表达式_留言地址"));
        if (留言地址.Groups[1].Value != "")
        {
            kjllq浏览器.ly留言(面版_留言, 留言地址.Groups[1].Value, 留言地址.Groups[2].Value, 0);
        }
    }

    public static void zcs置参数(Form 主窗口_this, System.Windows.Forms.TabControl 选择夹, GroupBox 分组框_认证, TabPage 选项卡认证特权, TabPage 选项卡留言, Label 标签_虚拟机, Button 按钮_检测更新失败, string 当前版本号, string 专用配置文件夹名, string 专用配置文件名_带扩展名, string 软件名内部, string 机器码后缀, int 限制试用天数
        , string 认证金额_文本, string 授权金额_文本, string 软件标题, string 数据库ip正则, string 北京时间正则, string 正则表达式_版本号, string 正则表达式_下载地址, string 正则表达式_留言地址, string 正则表达式_试用天数, string 正则表达式_强制更新, string 正则表达式_宝贝地址, string 视频教程地址, bool 强制连网, bool 是否检测虚拟机)
    {

        主窗口 = 主窗口_this;

        认证测程序工作目录之上.设置参数("当前版本号", 当前版本号);
        认证测程序工作目录之上.设置参数("专用配置文件夹名", 专用配置文件夹名);
        认证测程序工作目录之上.设置参数("专用配置文件名_带扩展名", 专用配置文件名_带扩展名);
        认证测程序工作目录之上.设置参数("软件名内部", 软件名内部);
        认证测程序工作目录之上.设置参数("机器码后缀", 机器码后缀);
        认证测程序工作目录之上.设置参数("限制试用天数", 限制试用天数);
        认证测程序工作目录之上.设置参数("认证金额_文本", 认证金额_文本);
        认证测程序工作目录之上.设置参数("授权金额_文本", 授权金额_文本);
        认证测程序工作目录之上.设置参数("软件标题", 软件标题);
        认证测程序工作目录之上.设置参数("数据库ip正则", 数据库ip正则);
        认证测程序工作目录之上.设置参数("北京时间正则", 北京时间正则);

        认证测程序工作目录之上.设置参数("正则表达式_版本号", 正则表达式_版本号);
        认证测程序工作目录之上.设置参数("正则表达式_下载地址", 正则表达式_下载地址);
        认证测程序工作目录之上.设置参数("正则表达式_留言地址", 正则表达式_留言地址);
        认证测程序工作目录之上.设置参数("正则表达式_试用天数", 正则表达式_试用天数);
        // The key differs from the parameter name: this value is stored as "正则表达式_强制检测", and 强制连网
        // below is stored as "强制联网", so readers must use those keys.
        认证测程序工作目录之上.设置参数("正则表达式_强制检测", 正则表达式_强制更新);
        认证测程序工作目录之上.设置参数("正则表达式_宝贝地址", 正则表达式_宝贝地址);
        认证测程序工作目录之上.设置参数("视频教程地址", 视频教程地址);
        认证测程序工作目录之上.设置参数("强制联网", 强制连网);
        认证测程序工作目录之上.设置参数("是否检测虚拟机", 是否检测虚拟机);

        // Controls are registered through 设置表单变量值, separately from the plain values above.
        认证测程序工作目录之上.设置表单变量值("主窗口", 主窗口_this);
        认证测程序工作目录之上.设置表单变量值("选择夹", 选择夹);

        认证测程序工作目录之上.设置表单变量值("选项卡_留言", 选项卡留言);

        认证测程序工作目录之上.设置表单变量值("分组框_认证", 分组框_认证);
        认证测程序工作目录之上.设置表单变量值("选项卡认证特权", 选项卡认证特权);
        认证测程序工作目录之上.设置表单变量值("标签_虚拟机", 标签_虚拟机);
        认证测程序工作目录之上.设置表单变量值("按钮_检测更新失败", 按钮_检测更新失败);

        认证测程序工作目录之上.设置方法("jcpz检测配置_强制更新_本地认证过期_返回是否停止运行后面代码", jcpz检测配置_强制更新_本地认证过期_返回是否停止运行后面代码);
    }
}
}
