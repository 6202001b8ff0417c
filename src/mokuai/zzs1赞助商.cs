/*
 * Holds one shared set of ad state as static members: lists of image, link and expiry strings for
 * an online and a local source, price and grid-size settings, and two mouse-down handlers. The
 * online lists and prices come from the ad service, whose address is the parameter "广告数据地址"
 * registered in 认证测程序工作目录之上; it answers plain text: a line "起始价格<TAB>递减量<TAB>最低价",
 * then a line "图片地址<TAB>链接<TAB>到期时间<TAB>图片标志" per ad. Ads are laid out as picture boxes in
 * a grid of ls列数 columns; a click opens the ad's link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// Every member is static, so all callers in the process share the same ad lists, settings and
    /// handlers without creating an instance.
    /// </summary>
    public class zzs1赞助商
    {

        private static int _djsy点击索引;
        private static List<int> _jgsz价格数组;
        private static List<Panel> _ggmb广告面版;
        private static List<PictureBox> _ggtpk广告图片框;
        private static int _qsjg起始价格_配置;



        public static int djsy点击索引
        {
            // NoInlining stops the JIT from inlining this accessor, so each read or write is a
            // real call; the other members marked the same way behave alike.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _djsy点击索引;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _djsy点击索引 = value;
            }
        }






        public static List<int> jgsz价格数组
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _jgsz价格数组;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _jgsz价格数组 = value;
            }
        }






        public static List<Panel> ggmb广告面版
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _ggmb广告面版;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ggmb广告面版 = value;
            }
        }






        public static List<PictureBox> ggtpk广告图片框
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _ggtpk广告图片框;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ggtpk广告图片框 = value;
            }
        }






        public static int qsjg起始价格
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _qsjg起始价格;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _qsjg起始价格 = value;
            }
        }






        public static int djl递减量
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _djl递减量;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _djl递减量 = value;
            }
        }






        public static int zdj最低价
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _zdj最低价;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _zdj最低价 = value;
            }
        }






        public static bool sfcgtjgg是否成功添加广告
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _sfcgtjgg是否成功添加广告;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _sfcgtjgg是否成功添加广告 = value;
            }
        }






        public static bool zztjgg正在添加广告
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _zztjgg正在添加广告;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _zztjgg正在添加广告 = value;
            }
        }






        /// <summary>
        /// Prices the 行数 × 列数 slots with what the ad service sent (dqggsj读取广告数据).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]		public static void dj定价_在线(int 行数, int 列数)
        {
            dj定价(行数, 列数, _qsjg起始价格_配置, _djl递减量_配置, _zdj最低价_配置);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]		public static void dj定价_本地(int 行数, int 列数)
        {
            dj定价(行数, 列数, qsjg起始价格_本地, djl递减量_本地, zdj最低价_本地);
        }


        /// <summary>
        /// Slot i (row by row) costs 起始价格 - i × 递减量, never below 最低价.
        /// </summary>
        private static void dj定价(int 行数, int 列数, int 起始价格, int 递减量, int 最低价)
        {
            _hs行数 = 行数;
            _ls列数 = 列数;
            _qsjg起始价格 = 起始价格;
            _djl递减量 = 递减量;
            _zdj最低价 = 最低价;
            _jgsz价格数组 = new List<int>();
            for (int i = 0; i < 行数 * 列数; i++)
            {
                _jgsz价格数组.Add(Math.Max(起始价格 - i * 递减量, 最低价));
            }
        }


        /// <summary>
        /// Static list fields start as null, so a caller must assign a list here before adding
        /// items, or Add throws a NullReferenceException.
        /// </summary>
        public static List<string> ggtpsz广告图片数组_在线;

        public static List<string> ggljsz广告链接数组_在线;

        public static List<string> dqsjwbsz到期时间文本数组_在线;

        public static List<string> tpbzwbsz图片标志文本数组_在线;

        /// <summary>
        /// The three local-source lists also start as null and need assigning before use, just as
        /// the online ones do.
        /// </summary>
        public static List<string> picurl_本地;

        public static List<string> piclink_本地;

        public static List<string> picovertime_本地;



        /// <summary>
        /// These three public local-source price fields start at zero, since static ints default to
        /// 0 until something writes them.
        /// </summary>
        public static int qsjg起始价格_本地;

        public static int djl递减量_本地;

        private static int _zdj最低价_配置;

        private static int _zdj最低价;

        private static int _hs行数;

        public static int zdj最低价_本地;

        private static int _qsjg起始价格;

        private static int _djl递减量_配置;

        private static int _djl递减量;

        private static bool _sfcgtjgg是否成功添加广告;

        private static bool _zztjgg正在添加广告;

        private static int _ls列数;






        /// <summary>
        /// Starts reading the ad service; zztjgg正在添加广告 stays true until clgg处理广告 has filled the
        /// online lists and prices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]		public static void dqggsj读取广告数据()
        {
            _zztjgg正在添加广告 = true;
            WebClient 客户端 = new WebClient { Encoding = Encoding.UTF8 };
            客户端.DownloadStringCompleted += clgg处理广告;
            客户端.DownloadStringAsync(new Uri((string)认证测程序工作目录之上.参数["广告数据地址"]));
        }


        public static int hs行数
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _hs行数;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _hs行数 = value;
            }
        }






        public static int ls列数
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return _ls列数;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ls列数 = value;
            }
        }






        [MethodImpl(MethodImplOptions.NoInlining)]		public static void tjbdgg添加本地广告_直读(Form this窗口, Control 容器, int 广告图片宽度, int 广告图片高度, int 起始x, int 起始y, int 图片间隔)
        {
            for (int i = 0; i < picurl_本地.Count; i++)
            {
                tjgg添加广告(容器, picurl_本地[i], piclink_本地[i], i, 广告图片宽度, 广告图片高度, 起始x, 起始y, 图片间隔);
            }
        }


        /// <summary>
        /// An ad whose 图片标志 was already laid out is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]		public static void tjzxgg添加在线广告_直读_不重复(Form this窗口, Control 容器, int 广告图片宽度, int 广告图片高度, int 起始x, int 起始y, int 图片间隔)
        {
            List<string> 已添加标志 = new List<string>();
            for (int i = 0; i < ggtpsz广告图片数组_在线.Count; i++)
            {
                if (!已添加标志.Contains(tpbzwbsz图片标志文本数组_在线[i]))
                {
                    tjgg添加广告(容器, ggtpsz广告图片数组_在线[i], ggljsz广告链接数组_在线[i], 已添加标志.Count, 广告图片宽度, 广告图片高度, 起始x, 起始y, 图片间隔);
                    已添加标志.Add(tpbzwbsz图片标志文本数组_在线[i]);
                }
            }
        }


        /// <summary>
        /// Slot 序号 of the grid: a picture box showing 图片 (file or address), its Tag the link.
        /// </summary>
        private static void tjgg添加广告(Control 容器, string 图片, string 链接, int 序号, int 宽度, int 高度, int 起始x, int 起始y, int 间隔)
        {
            PictureBox 图片框 = new PictureBox
            {
                Left = 起始x + 序号 % _ls列数 * (宽度 + 间隔),
                Top = 起始y + 序号 / _ls列数 * (高度 + 间隔),
                Width = 宽度,
                Height = 高度,
                SizeMode = PictureBoxSizeMode.StretchImage,
                Tag = 链接
            };
            图片框.Load(图片);
            图片框.MouseDown += tpkzzs图片框赞助商_MouseDown;
            容器.Controls.Add(图片框);
            _ggtpk广告图片框 = _ggtpk广告图片框 ?? new List<PictureBox>();
            _ggtpk广告图片框.Add(图片框);
        }


        /// <summary>
        /// Completion of dqggsj读取广告数据's download (参数2 is its DownloadStringCompletedEventArgs).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]		private static void clgg处理广告(object 参数1, object 参数2)
		{
            DownloadStringCompletedEventArgs 结果 = (DownloadStringCompletedEventArgs)参数2;
            _sfcgtjgg是否成功添加广告 = 结果.Error == null;
            if (_sfcgtjgg是否成功添加广告)
            {
                string[] 行组 = 结果.Result.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] 价格 = 行组[0].Split('\t');
                _qsjg起始价格_配置 = int.Parse(价格[0]);
                _djl递减量_配置 = int.Parse(价格[1]);
                _zdj最低价_配置 = int.Parse(价格[2]);
                ggtpsz广告图片数组_在线 = new List<string>();
                ggljsz广告链接数组_在线 = new List<string>();
                dqsjwbsz到期时间文本数组_在线 = new List<string>();
                tpbzwbsz图片标志文本数组_在线 = new List<string>();
                for (int i = 1; i < 行组.Length; i++)
                {
                    string[] 列 = 行组[i].Split('\t');
                    ggtpsz广告图片数组_在线.Add(列[0]);
                    ggljsz广告链接数组_在线.Add(列[1]);
                    dqsjwbsz到期时间文本数组_在线.Add(列[2]);
                    tpbzwbsz图片标志文本数组_在线.Add(列[3]);
                }
            }
            _zztjgg正在添加广告 = false;
		}


		/// <summary>
		/// The parameters match MouseEventHandler, so this method can be attached to a Panel's
		/// MouseDown event; when the event fires, sender is that panel and e carries the button and
		/// the cursor position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]		public static void mbzzs面版赞助商_MouseDown(object sender, MouseEventArgs e)
        {
            _djsy点击索引 = _ggmb广告面版.IndexOf((Panel)sender);
            Process.Start(((Panel)sender).Tag.ToString());
        }


        /// <summary>
        /// This has the same MouseEventHandler shape, so it can be attached to a PictureBox's
        /// MouseDown event; sender is then the picture box that was clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]		public static void tpkzzs图片框赞助商_MouseDown(object sender, MouseEventArgs e)
        {
            _djsy点击索引 = _ggtpk广告图片框.IndexOf((PictureBox)sender);
            Process.Start(((PictureBox)sender).Tag.ToString());
        }








    }
}
