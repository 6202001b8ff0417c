/*
 * Holds one shared set of ad state as static members: lists of image, link and expiry strings for
 * an online and a local source, price and grid-size settings, and two mouse-down handlers. Every
 * property getter returns a fixed constant, and the setters and methods change no state, so a
 * value written through a property is not what a later read returns.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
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
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static List<int> jgsz价格数组
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return default(List<int>);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static List<Panel> ggmb广告面版
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return default(List<Panel>);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static List<PictureBox> ggtpk广告图片框
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return default(List<PictureBox>);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static int qsjg起始价格
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static int djl递减量
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static int zdj最低价
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        /// <summary>
        /// The getter returns true whatever was last assigned, and the getter below does the same.
        /// </summary>
        public static bool sfcgtjgg是否成功添加广告
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static bool zztjgg正在添加广告
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        [MethodImpl(MethodImplOptions.NoInlining)]		public static void dj定价_在线(int 行数, int 列数)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]		public static void dj定价_本地(int 行数, int 列数)
        {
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






        [MethodImpl(MethodImplOptions.NoInlining)]		public static void dqggsj读取广告数据()
        {
        }


        public static int hs行数
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        public static int ls列数
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }






        [MethodImpl(MethodImplOptions.NoInlining)]		public static void tjbdgg添加本地广告_直读(Form this窗口, Control 容器, int 广告图片宽度, int 广告图片高度, int 起始x, int 起始y, int 图片间隔)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]		public static void tjzxgg添加在线广告_直读_不重复(Form this窗口, Control 容器, int 广告图片宽度, int 广告图片高度, int 起始x, int 起始y, int 图片间隔)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]		private static void clgg处理广告(object 参数1, object 参数2)
		{
		}


		/// <summary>
		/// The parameters match MouseEventHandler, so this method can be attached to a Panel's
		/// MouseDown event; when the event fires, sender is that panel and e carries the button and
		/// the cursor position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]		public static void mbzzs面版赞助商_MouseDown(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// This has the same MouseEventHandler shape, so it can be attached to a PictureBox's
        /// MouseDown event; sender is then the picture box that was clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]		public static void tpkzzs图片框赞助商_MouseDown(object sender, MouseEventArgs e)
        {
        }








    }
}
