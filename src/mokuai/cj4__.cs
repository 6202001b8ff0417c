/*
 * Holds the settings, Windows Forms controls, worker Thread and Forms Timer that a paged keyword
 * search works with. The public methods receive the search and stop buttons, keyword box, results
 * grid, status label and progress bar as arguments. Private fields keep these references next to
 * the search settings. Public properties carry the same settings by name. A nested enum picks how
 * a total page count is taken, and one static field of that enum is shared by every instance. The
 * static helpers at the end take and return object, so their callers must cast the results.
 */
namespace mokuai
{
	using System;
	using System.Threading;
	using System.Windows.Forms;

	public class cj4采集
	{
		/// <summary>
		/// Static, so one value is shared by every cj4采集 instance and by every thread that uses
		/// them, unlike the instance fields below it.
		/// </summary>
		private static cj4采集.总页提取模式 s_总页提取模式;

		private int _运行方式;

		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so a handler such as 监视时钟_Tick may
		/// touch the stored controls directly, unlike code that runs on _线程.
		/// </summary>
		private System.Windows.Forms.Timer _监视时钟;

		private Form _窗口;

		private string _来源;

		private bool _是否采集完成;

		private bool _必须包含所有关键字;

		private int _搜索模式;

		private int _采集线路;

		private int _总页数;

		private string _搜索关键词;

		private int _每页提取条数;

		private string _当前网址;

		private string _当前网站名;

		private DataGridView _列表框;

		/// <summary>
		/// Code running on this thread must not touch the stored controls directly, because Windows
		/// Forms requires calls from other threads to go through Invoke or BeginInvoke on a control
		/// or form of the UI thread, such as _窗口.
		/// </summary>
		private Thread _线程;

		private bool _是否停止;

		private Button _按钮_搜索;

		private TextBox _编辑框_关键词;

		private Button _按钮_停止;

		private ToolStripStatusLabel _标签;

		private ToolStripProgressBar _进度条;

		private System.Collections.Generic.List<int> _选中索引数组;

		private int _提取页数;

		/// <summary>
		/// Every read gives true, and an assignment is discarded without changing what later reads
		/// return.
		/// </summary>
		public bool sfcjwc是否采集完成
		{
			get {
				return true;
			}
			set {
			}
		}

		public bool bxbh必须包含所有关键字
		{
			get {
				return true;
			}
			set {
			}
		}

		public int ssms搜索模式
		{
			get {
				return 0;
			}
			set {
			}
		}

		public int cjxl采集线路
		{
			get {
				return 0;
			}
			set {
			}
		}

		/// <summary>
		/// Every read gives 0, and assignments are discarded, so no page count passes between
		/// callers through this property.
		/// </summary>
		public int zys总页数
		{
			get {
				return 0;
			}
			set {
			}
		}

		public string ssgjc搜索关键词
		{
			get {
				return null;
			}
			set {
			}
		}

		public int mytqts每页提取条数
		{
			get {
				return 0;
			}
			set {
			}
		}

		public string url_当前搜索
		{
			get {
				return null;
			}
			set {
			}
		}

		public string wzm网站名_当前搜索
		{
			get {
				return null;
			}
			set {
			}
		}

		public void ax按下(Button 按钮_搜索, Button 按钮_停止, TextBox 编辑框_关键词, ComboBox 组合框_搜索模式, ComboBox 组合框_搜索线路, ToolStripStatusLabel 标签, Action[] 无参函数数组)
		{
		}

		public void dzax多站按下_单线程(Form this窗口, DataGridView 新列表框, CheckedListBox 选择列表框, ComboBox 组合框_每页提取条数, string 空选提示, Button 按钮_搜索, Button 按钮_停止, TextBox 编辑框_关键词, ComboBox 组合框_搜索模式, ComboBox 组合框_搜索线路, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, Action[] 函数_无参)
		{
		}

		/// <summary>
		/// Differs from the single-thread variant only in its last parameter: it takes a
		/// ychsx有参函数型_参数为object[] value where that one takes an Action array.
		/// </summary>
		public void dzax多站按下_多线程(Form this窗口, DataGridView 新列表框, CheckedListBox 选择列表框, ComboBox 组合框_每页提取条数, string 空选提示, Button 按钮_搜索, Button 按钮_停止, TextBox 编辑框_关键词, ComboBox 组合框_搜索模式, ComboBox 组合框_搜索线路, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, ychsx有参函数型_参数为object[] 有参函数型_object参)
		{
		}

		/// <summary>
		/// Static and takes an array, so one call hands the same search mode, route and
		/// all-keywords flag to several cj4采集 instances at once.
		/// </summary>
		public static void csh初始化(cj4采集[] 采集者, int 搜索模式, int 采集线路, bool 必须包含所有关键字)
		{
		}

		/// <summary>
		/// cookie is passed by ref, so the method may replace the caller's CookieContainer
		/// variable, not only add cookies to it, and the argument must be a variable or field
		/// rather than a property.
		/// </summary>
		public void bdwp百度网盘(Form this窗口, string 来源, int 提取页数, int 页数标记, int 页数标记递增量, string 第一页源码, string 网址_精确_预留页数标记, string 网址_模糊_预留页数标记, int 编码G0U1自动2, bool 访问对象, ref System.Net.CookieContainer cookie, cj4采集.总页提取模式 总页数提取模式, string 正则_总页数或总数, int 每页数量_直取总页数置0, ToolStripStatusLabel 标签_提取了, ToolStripProgressBar 进度条, DataGridView 新列表框, string 正则_主要_具体文件名, string 文件名匹配顺序_42, int 文件名所在列, string[] 需删除的混淆码, string 正则_匹配文件名中的扩展名, int 扩展名所在列, int url所在列, int url匹配顺序, int 剩余信息匹配位置, string 正则_剩余信息, int[] 剩余信息所在列, int[] 剩余信息匹配顺序, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 提取失败是否继续, string 下一页标记, bool 是否显示最后一条)
		{
		}

		/// <summary>
		/// Unlike bdwp百度网盘, takes an array of 正则_剩余信息 patterns and no 剩余信息匹配顺序 array, and its last
		/// two bool parameters are optional, so callers that omit them get false.
		/// </summary>
		public void bdwp百度网盘_多正则(Form this窗口, string 来源, int 提取页数, int 页数标记, int 页数标记递增量, string 第一页源码, string 网址_精确_预留页数标记, string 网址_模糊_预留页数标记, int 编码G0U1自动2, bool 访问对象, ref System.Net.CookieContainer cookie, cj4采集.总页提取模式 总页数提取模式, string 正则_总页数或总数, int 每页数量_直取总页数置0, ToolStripStatusLabel 标签_提取了, ToolStripProgressBar 进度条, DataGridView 新列表框, string 正则_主要_具体文件名, string 文件名匹配顺序_42, int 文件名所在列, string[] 需删除的混淆码, string 正则_匹配文件名中的扩展名, int 扩展名所在列, int url所在列, int url匹配顺序, int 剩余信息匹配位置, string[] 正则_剩余信息, int[] 剩余信息所在列, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 提取失败是否继续, string 下一页标记, bool 是否定位到最后一条 = false, bool 暂停3秒 = false)
		{
		}

		/// <summary>
		/// Takes no form, grid, status label or progress bar argument, unlike the other
		/// page-walking methods; its selected index and the page limit come in as plain ints.
		/// </summary>
		public void dzjd多站进度2取文件大小(int 选中的索引, int 最大提取页数, int 页数标记, int 页数标记递增量, string[] 网址_自定义部分_不变值, string 网址_精确_自定义, string 网址_模糊_自定义, int 编码0g1u, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, string 链接前缀, int url所在列_前null随便, int 剩余信息匹配位置, string[] 需替换的混淆码, string[] 替换的文本, int[] 自定义内容_位置, string[] 自定义内容_内容, string 下一页标记, bool 显示最后一条, bool 提取失败是否继续, string 提取完毕提示信息)
		{
		}

		public void jdbdwk进度_百度文库(Form this窗口, int 最大提取页数, int 页数标记, int 页数标记递增量, string 网址_自定义部分, string 网址_精确_0页标1自定义2关键词, string 网址_模糊_0页标1自定义2关键词, int 编码0g1u, DataGridView 新列表框, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, int url所在列, string 链接前缀, string[] 需替换的混淆码, string[] 替换的文本, int[] 自定义内容_位置, string[] 自定义内容_内容, string 下一页标记, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, bool 显示最后一条, bool 提取失败是否继续, bool 未匹配到是否提示)
		{
		}

		/// <summary>
		/// Takes two Action callbacks, one for a finished extraction and one for a failed one,
		/// besides the label and progress bar it reports through.
		/// </summary>
		public void jd进度(Form this窗口, int 提取页数, int 页数标记, int 页数标记递增量, string 网址_精确_预留页数标记, string 网址_模糊_预留页数标记, cj4采集.总页提取模式 总页数提取模式, string 正则_总页数或总数, int 每页数量_直取总页数置0, DataGridView 新列表框, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, int url所在列, string 链接前缀, string[] 需替换的混淆码, string[] 替换的文本, int 单独替换混淆的列, string 需删除的文本, int[] 自定义内容_位置, string[] 自定义内容_内容, string 下一页标记_正则表达式, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, bool 显示最后一条, bool 提取失败是否继续, bool 未匹配到是否提示, Action 提取完成执行的函数, Action 提取失败后执行的函数)
		{
		}

		/// <summary>
		/// Every call returns true, whatever first-page source or page-count mode it is given.
		/// </summary>
		public bool dyy第一页_返回是否返回(Form this窗口, string 第一页源码, cj4采集.总页提取模式 总页数提取模式, string 正则表达式_总页数或总数, int 每页数量_直取总页数置0, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条)
		{
			return true;
		}

		/// <summary>
		/// Both stop methods take the timer together with the buttons, label and progress bar; only
		/// this one has the 是否可能被暂停 flag, the same flag that 停止线程1 takes as its third argument.
		/// </summary>
		public void tzxc停止线程(Button 按钮_搜索, Button 按钮_停止, System.Windows.Forms.Timer 监视时钟, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, bool 是否可能被暂停)
		{
		}

		public void tzxcc停止线程池(Button 按钮_搜索, Button 按钮_停止, System.Windows.Forms.Timer 监视时钟, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条)
		{
		}

		private void 时钟_Tick(object sender, EventArgs e)
		{
		}

		private void 监视时钟_Tick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This and the two 3度匹配 variants after it return true on every call, whatever page source
		/// they receive.
		/// </summary>
		public bool tqyy提取一页_返回是否提取成功(Form this窗口, DataGridView 新列表框, string 返回源码, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, int url所在列, string url前缀, string[] 需替换的混淆码, string[] 替换的文本, int 单独替换混淆的列, string 要删除的内容, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 未匹配到是否提示)
		{
			return true;
		}

		public bool tqyy提取一页_3度匹配_返回是否提取成功(Form this窗口, DataGridView 新列表框, string 来源, string 返回源码, string 正则_主要_具体文件名, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, string 文件名匹配顺序_42, int 文件名所在列, string[] 需替换的混淆码, string[] 替换的文本, string 正则_匹配文件名中的扩展名, int 扩展名所在列_前null随便设, string url前缀, int url所在列_前null随便, int 剩余信息匹配位置, string 正则_剩余信息, int[] 剩余信息所在列, int[] 剩余信息匹配顺序, string[] 需替换的混淆码2, string[] 替换的文本2, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 未匹配到是否提示)
		{
			return true;
		}

		public bool tqyy提取一页_3度匹配_多正则_返回是否提取成功(Form this窗口, DataGridView 新列表框, string 来源, string 返回源码, string 正则_主要_具体文件名, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, string 文件名匹配顺序_42, int 文件名所在列, string[] 需替换的混淆码, string[] 替换的文本, string 正则_匹配文件名中的扩展名, int 扩展名所在列_前null随便设, string url前缀, int url所在列_前null随便, int 剩余信息匹配位置, string[] 正则_剩余信息, int[] 剩余信息所在列, string[] 需替换的混淆码2, string[] 替换的文本2, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 未匹配到是否提示)
		{
			return true;
		}

		/// <summary>
		/// Static, so a write or read concerns all instances at once; the getter returns
		/// default(总页提取模式), which is zjpp直接匹配 because that member has the value 0.
		/// </summary>
		public static cj4采集.总页提取模式 zytbms总页提取模式
		{
			get {
				return default(cj4采集.总页提取模式);
			}
			set {
			}
		}

		public DataGridView _新列表框
		{
			get {
				return null;
			}
			set {
			}
		}

		public Thread xcm线程名
		{
			get {
				return null;
			}
			set {
			}
		}

		public bool sftz是否停止
		{
			get {
				return true;
			}
			set {
			}
		}

		public System.Collections.Generic.List<int> xzsysz选中索引数组
		{
			get {
				return null;
			}
			set {
			}
		}

		public int tqys提取页数
		{
			get {
				return 0;
			}
			set {
			}
		}

		private void 重置状态()
		{
		}

		/// <summary>
		/// Each helper from here on gives a fixed result, such as true, 0, null or a default,
		/// whatever argument it is passed.
		/// </summary>
		internal static bool 判断1()
		{
			return true;
		}

		internal static bool 判断2()
		{
			return true;
		}

		internal static object 取值1(object 对象)
		{
			return null;
		}

		internal static DialogResult 显示消息(object 对象)
		{
			// default(DialogResult) is DialogResult.None, so a caller that compares the result
			// with OK or Yes always sees a mismatch.
			return default(DialogResult);
		}

		internal static void 设置启用1(object 对象, bool 参数)
		{
		}

		internal static int 取整数1(object 对象)
		{
			return 0;
		}

		internal static void 执行1(object 对象)
		{
		}

		internal static int 转整数(object 对象, int 默认值)
		{
			return 0;
		}

		internal static bool 判断3()
		{
			return true;
		}

		internal static bool 判断4()
		{
			return true;
		}

		internal static object 取值2(object 对象)
		{
			return null;
		}

		internal static int 取整数2(object 对象)
		{
			return 0;
		}

		internal static bool 是否选中(object 对象, int 参数)
		{
			return true;
		}

		internal static object 取值3(object 对象)
		{
			return null;
		}

		internal static int 取整数3(object 对象)
		{
			return 0;
		}

		internal static int 取整数4(object 对象)
		{
			return 0;
		}

		internal static object 连接文本1(object 对象, object 参数)
		{
			return null;
		}

		internal static void 设置整数1(object 对象, int 参数)
		{
		}

		internal static object 取值4(object 对象)
		{
			return null;
		}

		internal static void 设置文本1(object 对象, object 参数)
		{
		}

		internal static void 设置启用2(object 对象, bool value)
		{
		}

		internal static void 设置整数2(object 对象, int value)
		{
		}

		internal static void 设置整数3(object 对象, int value)
		{
		}

		internal static void 设置启用3(object 对象, bool value)
		{
		}

		internal static void 执行2(object 对象)
		{
		}

		internal static object 取网页源码1(object 对象, int 编码0G1U)
		{
			return null;
		}

		internal static object 取值5(object 对象)
		{
			return null;
		}

		internal static object 取值6(object 对象)
		{
			return null;
		}

		internal static void 执行3(object 对象)
		{
		}

		internal static int 取整数5(object 对象)
		{
			return 0;
		}

		internal static bool 比较1(object 对象, object 参数)
		{
			return true;
		}

		internal static object 连接文本2(object 对象, object 参数)
		{
			return null;
		}

		internal static void 设置文本2(object 对象, object 参数)
		{
		}

		internal static void 执行4(object 对象)
		{
		}

		internal static object 取值7(object 对象)
		{
			return null;
		}

		internal static object 取网页源码2(object 对象, int 编码G0U1)
		{
			return null;
		}

		internal static void 执行5(object 对象)
		{
		}

		internal static object 取值8(object 对象)
		{
			return null;
		}

		internal static int 取整数6(object 对象)
		{
			return 0;
		}

		internal static object 取值9(object 对象)
		{
			return null;
		}

		internal static object 取网页源码3(object 对象, int 编码0G1U, bool 是否自动重定向)
		{
			return null;
		}

		internal static bool 比较2(object 对象, object 参数)
		{
			return true;
		}

		internal static int 取整数7(object 对象)
		{
			return 0;
		}

		internal static object 连接文本3(object 对象, object 参数)
		{
			return null;
		}

		internal static int 取整数8()
		{
			return 0;
		}

		internal static object 取子匹配文本1(int 匹配索引, int 子匹配索引_从1开始)
		{
			return null;
		}

		internal static object 替换文本1(object 对象, object 参数, object 参数2)
		{
			return null;
		}

		internal static int 取整数9(object 对象)
		{
			return 0;
		}

		internal static void 设置启用4(object 对象, bool 参数)
		{
		}

		internal static void 停止线程1(object 对象, object 参数, bool 是否可能被暂停)
		{
		}

		internal static object 取值10(object 对象)
		{
			return null;
		}

		internal static object 取值11(object 对象)
		{
			return null;
		}

		internal static object 取值12()
		{
			return null;
		}

		internal static object 连接文本4(object 对象, object 参数, object 参数2, object 参数3)
		{
			return null;
		}

		internal static void 执行6(object 对象)
		{
		}

		internal static void 设置文本3(object 对象, object 参数)
		{
		}

		internal static void 设置文本4(object 对象, object 参数)
		{
		}

		internal static void 设置整数4(object 对象, int 参数)
		{
		}

		internal static int 取整数10(object 对象)
		{
			return 0;
		}

		internal static object 替换文本2(object 对象, object 参数, object 参数2)
		{
			return null;
		}

		internal static int 取整数11(object 对象)
		{
			return 0;
		}

		internal static object 取子匹配文本2(object 对象, int 匹配索引, int 子匹配索引_从1开始)
		{
			return null;
		}

		internal static object 连接文本5(object 对象, object 参数)
		{
			return null;
		}

		internal static int 取整数12(object 对象)
		{
			return 0;
		}

		internal static object 取值13(object 对象)
		{
			return null;
		}

		internal static object 取匹配文本(object 对象, int 匹配索引, object 参数)
		{
			return null;
		}

		internal static void 执行7()
		{
		}

		internal static void 执行8(object 对象)
		{
		}

		/// <summary>
		/// Backed by int with explicit values 0 to 3, so casting an int outside that range still
		/// compiles and yields a value that matches none of the four members; for example,
		/// (总页提取模式)4 compares unequal to w无.
		/// </summary>
		public enum 总页提取模式 : int
		{
			zjpp直接匹配 = 0,
			ppzs匹配总数 = 1,
			zjppsl直接匹配数量 = 2,
			w无 = 3,
		}
	}
}
