/*
 * Process-wide static state for threaded video downloading: the worker threads, the xz4下载
 * instances, segment and sub-video counters, a complete-video flag, and the chosen source (入口) and
 * inner source (入口内部). Every member is static, so all callers share one copy of this state. The
 * static constructor sets the counters and lists before first use. A thread's index is its place in
 * xcsz线程数组, and the xz4下载 at the same place in xzslsz下载实例数组 is its download.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace mokuai
{
	public static class flv
	{
		public enum 入口
		{
			w无,
			fh凤凰,
			hnws湖南卫视,
			yk优酷,
			tx腾讯,
			ls乐视,
			ku6,
			sh搜狐,
			wy网易,
			wfl未分类,
			td土豆,
			cntv
		}
		public enum 入口内部
		{
			w无,
			hnws湖南卫视,
			iqy爱奇异,
			wfl未分类,
			cntv
		}
		public static List<Thread> xcsz线程数组;
		public static bool xzwc下载完成_完整视频;
		public static int zbxzsps准备下载视频数;
		public static int spds视频段数;
		public static int xzddjgwj下载到第几个子视频;
		private static bool bz标志;
		public static List<xz4下载> xzslsz下载实例数组;
		public static int dqxcsy当前线程索引
		{
			get
			{
				return qxcsy取线程索引();
			}
		}
		public static bool sfyztxc是否有暂停线程
		{
			get
			{
				return xcsz线程数组.Exists(线程 => (线程.ThreadState & ThreadState.Suspended) != 0);
			}
		}
        /// <summary>
        /// Closes the streams of download i first, so a thread that ends itself has freed them too.
        /// </summary>
        public static void jsxc结束线程_释放文件流(int i)
		{
			xzslsz下载实例数组[i].文件流?.Close();
			xzslsz下载实例数组[i].netStream?.Close();
			xcsz线程数组[i].Abort();
		}
        /// <summary>
        /// This is an extension method, so any Thread can call 线程.jsxc结束线程_释放文件流() directly.
        /// </summary>
        public static void jsxc结束线程_释放文件流(this Thread 线程)
		{
			jsxc结束线程_释放文件流(qxcsy取线程索引(线程));
		}
        public static void jssyxc结束所有线程_非线程()
		{
			for (int i = 0; i < xcsz线程数组.Count; i++)
			{
				jsxc结束线程_释放文件流(i);
			}
		}
        public static int qxcsy取线程索引()
		{
            return qxcsy取线程索引(Thread.CurrentThread);
		}
        /// <summary>
        /// -1 when the thread is not in xcsz线程数组.
        /// </summary>
        public static int qxcsy取线程索引(Thread 线程)
		{
            return xcsz线程数组.IndexOf(线程);
		}
		/// <summary>
		/// The property is backed by rk入口值, which holds w无, the zero value, until it is set.
		/// NoInlining keeps each accessor as a real call.
		/// </summary>
		public static 入口 rk入口
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return rk入口值;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				rk入口值 = value;
			}
		}
		public static 入口内部 rknb入口内部
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return rknb入口内部值;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				rknb入口内部值 = value;
			}
		}
		private static 入口 rk入口值;
		private static 入口内部 rknb入口内部值;
		static flv()
		{
			// The sub-video counter starts at 1, not 0, and the complete-video flag starts true.
			// The pending-video and segment counts start at 0.
			xzddjgwj下载到第几个子视频 = 1;
			xzwc下载完成_完整视频 = true;
			zbxzsps准备下载视频数 = 0;
			xcsz线程数组 = new List<Thread>();
			spds视频段数 = 0;
			xzslsz下载实例数组 = new List<xz4下载>();
			bz标志 = true;
		}
	}
}
