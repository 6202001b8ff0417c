/*
 * A paged keyword search: the search button starts a worker Thread (the stop button ends it, a Forms
 * Timer watches it and gives the buttons back); the worker walks result pages whose address has the
 * page marker filled in, fetched as GBK, UTF-8 or as the page says, finds the page count as
 * 总页提取模式 says, extracts rows with regexes into the grid's columns and reports on the status
 * label and progress bar, touching controls only through Invoke on the form. Public properties carry
 * the settings kept in the private fields. The static helpers at the end take and return object, so
 * their callers must cast the results.
 */
namespace mokuai
{
	using System;
	using System.Text.RegularExpressions;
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

		private static readonly System.Text.Encoding s_gbk编码 = System.Text.Encoding.GetEncoding("GBK");

		public bool sfcjwc是否采集完成
		{
			get {
				return _是否采集完成;
			}
			set {
				_是否采集完成 = value;
			}
		}

		public bool bxbh必须包含所有关键字
		{
			get {
				return _必须包含所有关键字;
			}
			set {
				_必须包含所有关键字 = value;
			}
		}

		public int ssms搜索模式
		{
			get {
				return _搜索模式;
			}
			set {
				_搜索模式 = value;
			}
		}

		public int cjxl采集线路
		{
			get {
				return _采集线路;
			}
			set {
				_采集线路 = value;
			}
		}

		/// <summary>
		/// The page count the last first page gave (see dyy第一页_返回是否返回).
		/// </summary>
		public int zys总页数
		{
			get {
				return _总页数;
			}
			set {
				_总页数 = value;
			}
		}

		public string ssgjc搜索关键词
		{
			get {
				return _搜索关键词;
			}
			set {
				_搜索关键词 = value;
			}
		}

		public int mytqts每页提取条数
		{
			get {
				return _每页提取条数;
			}
			set {
				_每页提取条数 = value;
			}
		}

		public string url_当前搜索
		{
			get {
				return _当前网址;
			}
			set {
				_当前网址 = value;
			}
		}

		public string wzm网站名_当前搜索
		{
			get {
				return _当前网站名;
			}
			set {
				_当前网站名 = value;
			}
		}

		public void ax按下(Button 按钮_搜索, Button 按钮_停止, TextBox 编辑框_关键词, ComboBox 组合框_搜索模式, ComboBox 组合框_搜索线路, ToolStripStatusLabel 标签, Action[] 无参函数数组)
		{
			_按钮_搜索 = 按钮_搜索;
			_按钮_停止 = 按钮_停止;
			_编辑框_关键词 = 编辑框_关键词;
			_标签 = 标签;
			_搜索关键词 = 编辑框_关键词.Text;
			_搜索模式 = 组合框_搜索模式.SelectedIndex;
			_采集线路 = 组合框_搜索线路.SelectedIndex;
			重置状态();
			按钮_搜索.Enabled = false;
			按钮_停止.Enabled = true;
			标签.Text = "正在搜索：" + _搜索关键词;
			// The functions run one after another on the worker until the stop button is pressed.
			_线程 = new Thread(() => {
				foreach (Action 函数 in 无参函数数组) {
					if (!_是否停止) 函数();
				}
			}) { IsBackground = true };
			_线程.Start();
			if (_监视时钟 == null) {
				_监视时钟 = new System.Windows.Forms.Timer { Interval = 100 };
				_监视时钟.Tick += 监视时钟_Tick;
			}
			_监视时钟.Start();
		}

		public void dzax多站按下_单线程(Form this窗口, DataGridView 新列表框, CheckedListBox 选择列表框, ComboBox 组合框_每页提取条数, string 空选提示, Button 按钮_搜索, Button 按钮_停止, TextBox 编辑框_关键词, ComboBox 组合框_搜索模式, ComboBox 组合框_搜索线路, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, Action[] 函数_无参)
		{
			dzax多站按下(this窗口, 新列表框, 选择列表框, 组合框_每页提取条数, 空选提示, 按钮_搜索, 按钮_停止, 编辑框_关键词, 组合框_搜索模式, 组合框_搜索线路, 标签, 进度条, () => {
				foreach (int 索引 in _选中索引数组) {
					if (!_是否停止) 函数_无参[索引]();
				}
			});
		}

		/// <summary>
		/// Keeps the form, grid, progress bar, checked indices and items per page for the site
		/// functions, clears the grid and starts 函数 as ax按下 does; with nothing checked it only shows
		/// 空选提示.
		/// </summary>
		private void dzax多站按下(Form this窗口, DataGridView 新列表框, CheckedListBox 选择列表框, ComboBox 组合框_每页提取条数, string 空选提示, Button 按钮_搜索, Button 按钮_停止, TextBox 编辑框_关键词, ComboBox 组合框_搜索模式, ComboBox 组合框_搜索线路, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, Action 函数)
		{
			_选中索引数组 = new System.Collections.Generic.List<int>();
			foreach (int 索引 in 选择列表框.CheckedIndices) {
				_选中索引数组.Add(索引);
			}
			if (_选中索引数组.Count == 0) {
				MessageBox.Show(空选提示);
				return;
			}
			_窗口 = this窗口;
			_列表框 = 新列表框;
			_进度条 = 进度条;
			int.TryParse(组合框_每页提取条数.Text, out _每页提取条数);
			新列表框.Rows.Clear();
			ax按下(按钮_搜索, 按钮_停止, 编辑框_关键词, 组合框_搜索模式, 组合框_搜索线路, 标签, new Action[] { 函数 });
		}

		/// <summary>
		/// Differs from the single-thread variant only in its last parameter: it takes a
		/// ychsx有参函数型_参数为object[] value where that one takes an Action array.
		/// </summary>
		public void dzax多站按下_多线程(Form this窗口, DataGridView 新列表框, CheckedListBox 选择列表框, ComboBox 组合框_每页提取条数, string 空选提示, Button 按钮_搜索, Button 按钮_停止, TextBox 编辑框_关键词, ComboBox 组合框_搜索模式, ComboBox 组合框_搜索线路, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, ychsx有参函数型_参数为object[] 有参函数型_object参)
		{
			// The checked sites run side by side on the thread pool, each function given its index.
			dzax多站按下(this窗口, 新列表框, 选择列表框, 组合框_每页提取条数, 空选提示, 按钮_搜索, 按钮_停止, 编辑框_关键词, 组合框_搜索模式, 组合框_搜索线路, 标签, 进度条, () => System.Threading.Tasks.Parallel.ForEach(_选中索引数组, 索引 => 有参函数型_object参[索引](索引)));
		}

		/// <summary>
		/// Static and takes an array, so one call hands the same search mode, route and
		/// all-keywords flag to several cj4采集 instances at once.
		/// </summary>
		public static void csh初始化(cj4采集[] 采集者, int 搜索模式, int 采集线路, bool 必须包含所有关键字)
		{
			foreach (cj4采集 采集 in 采集者) {
				采集._搜索模式 = 搜索模式;
				采集._采集线路 = 采集线路;
				采集._必须包含所有关键字 = 必须包含所有关键字;
			}
		}

		/// <summary>
		/// cookie is passed by ref, so the method may replace the caller's CookieContainer
		/// variable, not only add cookies to it, and the argument must be a variable or field
		/// rather than a property.
		/// </summary>
		public void bdwp百度网盘(Form this窗口, string 来源, int 提取页数, int 页数标记, int 页数标记递增量, string 第一页源码, string 网址_精确_预留页数标记, string 网址_模糊_预留页数标记, int 编码G0U1自动2, bool 访问对象, ref System.Net.CookieContainer cookie, cj4采集.总页提取模式 总页数提取模式, string 正则_总页数或总数, int 每页数量_直取总页数置0, ToolStripStatusLabel 标签_提取了, ToolStripProgressBar 进度条, DataGridView 新列表框, string 正则_主要_具体文件名, string 文件名匹配顺序_42, int 文件名所在列, string[] 需删除的混淆码, string 正则_匹配文件名中的扩展名, int 扩展名所在列, int url所在列, int url匹配顺序, int 剩余信息匹配位置, string 正则_剩余信息, int[] 剩余信息所在列, int[] 剩余信息匹配顺序, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 提取失败是否继续, string 下一页标记, bool 是否显示最后一条)
		{
			_来源 = 来源;
			wy1网页.CookieWebClient 访问 = new wy1网页.CookieWebClient();
			if (访问对象) 访问.Cookies = cookie = cookie ?? 访问.Cookies;
			fy翻页(this窗口, 访问, 网址_精确_预留页数标记, 网址_模糊_预留页数标记, null, 编码G0U1自动2, 第一页源码, 提取页数, 页数标记, 页数标记递增量, 总页数提取模式, 正则_总页数或总数, 每页数量_直取总页数置0, 新列表框, 标签_提取了, 进度条, 源码 => tqyy提取一页_3度匹配_返回是否提取成功(this窗口, 新列表框, 来源, 源码, 正则_主要_具体文件名, new int[] { url所在列 }, new int[] { url匹配顺序 }, 文件名匹配顺序_42, 文件名所在列, 需删除的混淆码, new string[需删除的混淆码.Length], 正则_匹配文件名中的扩展名, 扩展名所在列, null, url所在列, 剩余信息匹配位置, 正则_剩余信息, 剩余信息所在列, 剩余信息匹配顺序, 需删除的混淆码, new string[需删除的混淆码.Length], 自定义内容_位置, 自定义内容_内容, false), 下一页标记, 是否显示最后一条, 提取失败是否继续, false);
		}

		/// <summary>
		/// Unlike bdwp百度网盘, takes an array of 正则_剩余信息 patterns and no 剩余信息匹配顺序 array, and its last
		/// two bool parameters are optional, so callers that omit them get false.
		/// </summary>
		public void bdwp百度网盘_多正则(Form this窗口, string 来源, int 提取页数, int 页数标记, int 页数标记递增量, string 第一页源码, string 网址_精确_预留页数标记, string 网址_模糊_预留页数标记, int 编码G0U1自动2, bool 访问对象, ref System.Net.CookieContainer cookie, cj4采集.总页提取模式 总页数提取模式, string 正则_总页数或总数, int 每页数量_直取总页数置0, ToolStripStatusLabel 标签_提取了, ToolStripProgressBar 进度条, DataGridView 新列表框, string 正则_主要_具体文件名, string 文件名匹配顺序_42, int 文件名所在列, string[] 需删除的混淆码, string 正则_匹配文件名中的扩展名, int 扩展名所在列, int url所在列, int url匹配顺序, int 剩余信息匹配位置, string[] 正则_剩余信息, int[] 剩余信息所在列, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 提取失败是否继续, string 下一页标记, bool 是否定位到最后一条 = false, bool 暂停3秒 = false)
		{
			_来源 = 来源;
			wy1网页.CookieWebClient 访问 = new wy1网页.CookieWebClient();
			if (访问对象) 访问.Cookies = cookie = cookie ?? 访问.Cookies;
			fy翻页(this窗口, 访问, 网址_精确_预留页数标记, 网址_模糊_预留页数标记, null, 编码G0U1自动2, 第一页源码, 提取页数, 页数标记, 页数标记递增量, 总页数提取模式, 正则_总页数或总数, 每页数量_直取总页数置0, 新列表框, 标签_提取了, 进度条, 源码 => tqyy提取一页_3度匹配_多正则_返回是否提取成功(this窗口, 新列表框, 来源, 源码, 正则_主要_具体文件名, new int[] { url所在列 }, new int[] { url匹配顺序 }, 文件名匹配顺序_42, 文件名所在列, 需删除的混淆码, new string[需删除的混淆码.Length], 正则_匹配文件名中的扩展名, 扩展名所在列, null, url所在列, 剩余信息匹配位置, 正则_剩余信息, 剩余信息所在列, 需删除的混淆码, new string[需删除的混淆码.Length], 自定义内容_位置, 自定义内容_内容, false), 下一页标记, 是否定位到最后一条, 提取失败是否继续, 暂停3秒);
		}

		/// <summary>
		/// Takes no form, grid, status label or progress bar argument, unlike the other
		/// page-walking methods; its selected index and the page limit come in as plain ints.
		/// </summary>
		public void dzjd多站进度2取文件大小(int 选中的索引, int 最大提取页数, int 页数标记, int 页数标记递增量, string[] 网址_自定义部分_不变值, string 网址_精确_自定义, string 网址_模糊_自定义, int 编码0g1u, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, string 链接前缀, int url所在列_前null随便, int 剩余信息匹配位置, string[] 需替换的混淆码, string[] 替换的文本, int[] 自定义内容_位置, string[] 自定义内容_内容, string 下一页标记, bool 显示最后一条, bool 提取失败是否继续, string 提取完毕提示信息)
		{
			jdbdwk进度_百度文库(_窗口, 最大提取页数, 页数标记, 页数标记递增量, 网址_自定义部分_不变值[选中的索引], 网址_精确_自定义, 网址_模糊_自定义, 编码0g1u, _列表框, 正则表达式, 匹配信息所在列, 匹配信息匹配顺序, url所在列_前null随便, 链接前缀, 需替换的混淆码, 替换的文本, 自定义内容_位置, 自定义内容_内容, 下一页标记, _标签, _进度条, 显示最后一条, 提取失败是否继续, false);
			_窗口.Invoke((Action)(() => _标签.Text = 提取完毕提示信息));
		}

		public void jdbdwk进度_百度文库(Form this窗口, int 最大提取页数, int 页数标记, int 页数标记递增量, string 网址_自定义部分, string 网址_精确_0页标1自定义2关键词, string 网址_模糊_0页标1自定义2关键词, int 编码0g1u, DataGridView 新列表框, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, int url所在列, string 链接前缀, string[] 需替换的混淆码, string[] 替换的文本, int[] 自定义内容_位置, string[] 自定义内容_内容, string 下一页标记, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, bool 显示最后一条, bool 提取失败是否继续, bool 未匹配到是否提示)
		{
			fy翻页(this窗口, new wy1网页.CookieWebClient(), 网址_精确_0页标1自定义2关键词, 网址_模糊_0页标1自定义2关键词, 网址_自定义部分, 编码0g1u, null, 最大提取页数, 页数标记, 页数标记递增量, 总页提取模式.w无, null, 0, 新列表框, 标签, 进度条, 源码 => tqyy提取一页_返回是否提取成功(this窗口, 新列表框, 源码, 正则表达式, 匹配信息所在列, 匹配信息匹配顺序, url所在列, 链接前缀, 需替换的混淆码, 替换的文本, -1, null, 自定义内容_位置, 自定义内容_内容, 未匹配到是否提示), 下一页标记, 显示最后一条, 提取失败是否继续, false);
		}

		/// <summary>
		/// Takes two Action callbacks, one for a finished extraction and one for a failed one,
		/// besides the label and progress bar it reports through.
		/// </summary>
		public void jd进度(Form this窗口, int 提取页数, int 页数标记, int 页数标记递增量, string 网址_精确_预留页数标记, string 网址_模糊_预留页数标记, cj4采集.总页提取模式 总页数提取模式, string 正则_总页数或总数, int 每页数量_直取总页数置0, DataGridView 新列表框, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, int url所在列, string 链接前缀, string[] 需替换的混淆码, string[] 替换的文本, int 单独替换混淆的列, string 需删除的文本, int[] 自定义内容_位置, string[] 自定义内容_内容, string 下一页标记_正则表达式, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, bool 显示最后一条, bool 提取失败是否继续, bool 未匹配到是否提示, Action 提取完成执行的函数, Action 提取失败后执行的函数)
		{
			(fy翻页(this窗口, new wy1网页.CookieWebClient(), 网址_精确_预留页数标记, 网址_模糊_预留页数标记, null, 2, null, 提取页数, 页数标记, 页数标记递增量, 总页数提取模式, 正则_总页数或总数, 每页数量_直取总页数置0, 新列表框, 标签, 进度条, 源码 => tqyy提取一页_返回是否提取成功(this窗口, 新列表框, 源码, 正则表达式, 匹配信息所在列, 匹配信息匹配顺序, url所在列, 链接前缀, 需替换的混淆码, 替换的文本, 单独替换混淆的列, 需删除的文本, 自定义内容_位置, 自定义内容_内容, 未匹配到是否提示), 下一页标记_正则表达式, 显示最后一条, 提取失败是否继续, false) ? 提取完成执行的函数 : 提取失败后执行的函数)?.Invoke();
		}

		/// <summary>
		/// Walks the result pages: page n (from 0) is 网址_精确 (when all keywords must be in) or 网址_模糊
		/// with {0} the page marker 页数标记 + n × 页数标记递增量, {1} 自定义部分, {2} the keyword
		/// URL-encoded (GBK for 编码 0, else UTF-8) and {3} the items per page; the first page may come
		/// as 第一页源码 and gives the page count (dyy第一页_返回是否返回). Each page goes through 提取一页
		/// and is reported; the walk ends at the page limit, on stop, on a page without 下一页标记 (a
		/// regex) or on a failed page unless 提取失败是否继续. Returns false when a failure ended it.
		/// </summary>
		private bool fy翻页(Form this窗口, wy1网页.CookieWebClient 访问, string 网址_精确, string 网址_模糊, string 自定义部分, int 编码G0U1自动2, string 第一页源码, int 提取页数, int 页数标记, int 页数标记递增量, cj4采集.总页提取模式 总页数提取模式, string 正则_总页数或总数, int 每页数量_直取总页数置0, DataGridView 新列表框, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, Func<string, bool> 提取一页, string 下一页标记, bool 显示最后一条, bool 提取失败是否继续, bool 暂停3秒)
		{
			_提取页数 = 提取页数;
			string 关键词 = 编码G0U1自动2 == 0 ? bm1编码.urlGBK(_搜索关键词) : System.Web.HttpUtility.UrlEncode(_搜索关键词, System.Text.Encoding.UTF8);
			for (int 页 = 0; 页 < _提取页数 && !_是否停止; 页++) {
				string 源码 = 页 == 0 && !string.IsNullOrEmpty(第一页源码) ? 第一页源码 : qym取源码(访问, string.Format(_必须包含所有关键字 ? 网址_精确 : 网址_模糊, 页数标记 + 页 * 页数标记递增量, 自定义部分, 关键词, _每页提取条数), 编码G0U1自动2);
				if (页 == 0 && 源码 != null && dyy第一页_返回是否返回(this窗口, 源码, 总页数提取模式, 正则_总页数或总数, 每页数量_直取总页数置0, 标签, 进度条)) {
					return true;
				}
				bool 成功 = 源码 != null && 提取一页(源码);
				this窗口.Invoke((Action)(() => {
					进度条.Maximum = _提取页数;
					进度条.Value = 页 + 1;
					标签.Text = _来源 + "第" + (页 + 1) + "页，共提取" + 新列表框.Rows.Count + "条";
					if (显示最后一条 && 成功) 新列表框.FirstDisplayedScrollingRowIndex = 新列表框.Rows.Count - 1;
				}));
				if (成功 ? !源码.sfpp是否匹配_正则(下一页标记) : !提取失败是否继续) {
					return 成功;
				}
				if (暂停3秒) Thread.Sleep(3000);
			}
			return true;
		}

		/// <summary>
		/// Fetches 网址 and decodes it as GBK (0), UTF-8 (1) or, for 2, as GBK where the response or
		/// the page names a gb charset and UTF-8 elsewhere; null when the fetch fails.
		/// </summary>
		private string qym取源码(wy1网页.CookieWebClient 访问, string 网址, int 编码G0U1自动2)
		{
			_当前网址 = 网址;
			try {
				byte[] 字节 = 访问.DownloadData(网址);
				string 源码 = System.Text.Encoding.UTF8.GetString(字节);
				return 编码G0U1自动2 == 0 || 编码G0U1自动2 == 2 && (访问.ResponseHeaders["Content-Type"] + 源码).sfpp是否匹配_正则("(?i)charset=[\"']?gb") ? s_gbk编码.GetString(字节) : 源码;
			}
			catch (System.Net.WebException) {
				return null;
			}
		}

		/// <summary>
		/// Finds the page count in the first page: group 1 of the regex (zjpp直接匹配), group 1 as the
		/// number of results over 每页数量 (ppzs匹配总数), the number of matches (zjppsl直接匹配数量) or
		/// none (w无: the page limit). Cuts the page limit _提取页数 to it, reports it and returns true
		/// (the caller returns) when it is 0.
		/// </summary>
		public bool dyy第一页_返回是否返回(Form this窗口, string 第一页源码, cj4采集.总页提取模式 总页数提取模式, string 正则表达式_总页数或总数, int 每页数量_直取总页数置0, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条)
		{
			int 数 = _提取页数;
			if (总页数提取模式 == 总页提取模式.zjppsl直接匹配数量) {
				数 = zz1正则.cj创建(第一页源码, 正则表达式_总页数或总数).Count;
			}
			else if (总页数提取模式 != 总页提取模式.w无) {
				int.TryParse(cj1采集.qzppwb取子匹配文本1(第一页源码, 正则表达式_总页数或总数, ""), out 数);
				if (总页数提取模式 == 总页提取模式.ppzs匹配总数) 数 = (数 + 每页数量_直取总页数置0 - 1) / 每页数量_直取总页数置0;
			}
			_总页数 = 数;
			_提取页数 = Math.Min(_提取页数, 数);
			this窗口.Invoke((Action)(() => {
				进度条.Maximum = _提取页数;
				标签.Text = 数 == 0 ? "没有搜索到结果" : "共" + 数 + "页";
			}));
			return 数 == 0;
		}

		/// <summary>
		/// Both stop methods take the timer together with the buttons, label and progress bar; only
		/// this one has the 是否可能被暂停 flag, the same flag that 停止线程1 takes as its third argument:
		/// a worker that may have been suspended is resumed before it is aborted.
		/// </summary>
		public void tzxc停止线程(Button 按钮_搜索, Button 按钮_停止, System.Windows.Forms.Timer 监视时钟, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条, bool 是否可能被暂停)
		{
			tzxcc停止线程池(按钮_搜索, 按钮_停止, 监视时钟, 标签, 进度条);
			if (是否可能被暂停 && (_线程.ThreadState & ThreadState.Suspended) != 0) _线程.Resume();
			_线程.Abort();
		}

		public void tzxcc停止线程池(Button 按钮_搜索, Button 按钮_停止, System.Windows.Forms.Timer 监视时钟, ToolStripStatusLabel 标签, ToolStripProgressBar 进度条)
		{
			// The pooled workers see the flag and end after the page they are on.
			_是否停止 = true;
			监视时钟.Stop();
			按钮_搜索.Enabled = true;
			按钮_停止.Enabled = false;
			标签.Text = "已停止";
			进度条.Value = 0;
		}

		private void 时钟_Tick(object sender, EventArgs e)
		{
		}

		private void 监视时钟_Tick(object sender, EventArgs e)
		{
			if (_线程.IsAlive) return;
			_监视时钟.Stop();
			_是否采集完成 = !_是否停止;
			_按钮_搜索.Enabled = true;
			_按钮_停止.Enabled = false;
			// A finished walk's last report stays; a stop is said again after any report the worker
			// left queued when it was stopped.
			if (_是否停止) _标签.Text = "已停止";
		}

		/// <summary>
		/// Adds a row for each match of 正则表达式: group 匹配信息匹配顺序[i] (0 the whole match) with the
		/// obfuscation codes replaced goes to column 匹配信息所在列[i], the url column gets url前缀 before
		/// it, column 单独替换混淆的列 loses the text 要删除的内容, and 自定义内容_内容 goes to
		/// 自定义内容_位置. Returns false when nothing matched.
		/// </summary>
		public bool tqyy提取一页_返回是否提取成功(Form this窗口, DataGridView 新列表框, string 返回源码, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, int url所在列, string url前缀, string[] 需替换的混淆码, string[] 替换的文本, int 单独替换混淆的列, string 要删除的内容, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 未匹配到是否提示)
		{
			return tq提取(this窗口, 新列表框, 返回源码, 正则表达式, 匹配信息所在列, 匹配信息匹配顺序, url所在列, url前缀, 需替换的混淆码, 替换的文本, 单独替换混淆的列, 要删除的内容, 自定义内容_位置, 自定义内容_内容, 未匹配到是否提示 ? "未匹配到" : null, null);
		}

		/// <summary>
		/// The row-adding of tqyy提取一页_返回是否提取成功, on the form's thread; 补充 fills more cells of
		/// each row from its match, and 未匹配到提示 (if not null) is shown when nothing matched.
		/// </summary>
		private bool tq提取(Form this窗口, DataGridView 新列表框, string 返回源码, string 正则表达式, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, int url所在列, string url前缀, string[] 需替换的混淆码, string[] 替换的文本, int 单独替换混淆的列, string 要删除的内容, int[] 自定义内容_位置, string[] 自定义内容_内容, string 未匹配到提示, Action<Match, DataGridViewRow> 补充)
		{
			MatchCollection 集合 = zz1正则.cj创建(返回源码, 正则表达式);
			if (集合.Count == 0) {
				if (未匹配到提示 != null) MessageBox.Show(未匹配到提示);
				return false;
			}
			this窗口.Invoke((Action)(() => {
				for (int 序 = 0; 序 < 集合.Count; 序++) {
					DataGridViewRow 行 = 新列表框.Rows[新列表框.Rows.Add()];
					for (int i = 0; i < 匹配信息所在列.Length; i++) {
						string 文本 = thhx替换混淆码(zz1正则.qzppwb取子匹配文本(集合, 序, 匹配信息匹配顺序[i]), 需替换的混淆码, 替换的文本);
						if (匹配信息所在列[i] == 单独替换混淆的列) 文本 = 文本.Replace(要删除的内容, "");
						行.Cells[匹配信息所在列[i]].Value = 匹配信息所在列[i] == url所在列 ? url前缀 + 文本 : 文本;
					}
					for (int i = 0; i < 自定义内容_位置.Length; i++) {
						行.Cells[自定义内容_位置[i]].Value = 自定义内容_内容[i];
					}
					补充?.Invoke(集合[序], 行);
				}
			}));
			return true;
		}

		private static string thhx替换混淆码(string 文本, string[] 需替换的混淆码, string[] 替换的文本)
		{
			for (int i = 0; i < 需替换的混淆码.Length; i++) {
				文本 = 文本.Replace(需替换的混淆码[i], 替换的文本[i]);
			}
			return 文本;
		}

		public bool tqyy提取一页_3度匹配_返回是否提取成功(Form this窗口, DataGridView 新列表框, string 来源, string 返回源码, string 正则_主要_具体文件名, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, string 文件名匹配顺序_42, int 文件名所在列, string[] 需替换的混淆码, string[] 替换的文本, string 正则_匹配文件名中的扩展名, int 扩展名所在列_前null随便设, string url前缀, int url所在列_前null随便, int 剩余信息匹配位置, string 正则_剩余信息, int[] 剩余信息所在列, int[] 剩余信息匹配顺序, string[] 需替换的混淆码2, string[] 替换的文本2, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 未匹配到是否提示)
		{
			return tq3度(this窗口, 新列表框, 来源, 返回源码, 正则_主要_具体文件名, 匹配信息所在列, 匹配信息匹配顺序, 文件名匹配顺序_42, 文件名所在列, 需替换的混淆码, 替换的文本, 正则_匹配文件名中的扩展名, 扩展名所在列_前null随便设, url前缀, url所在列_前null随便, 剩余信息匹配位置, Array.ConvertAll(剩余信息所在列, 列 => 正则_剩余信息), 剩余信息所在列, 剩余信息匹配顺序, 需替换的混淆码2, 替换的文本2, 自定义内容_位置, 自定义内容_内容, 未匹配到是否提示);
		}

		public bool tqyy提取一页_3度匹配_多正则_返回是否提取成功(Form this窗口, DataGridView 新列表框, string 来源, string 返回源码, string 正则_主要_具体文件名, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, string 文件名匹配顺序_42, int 文件名所在列, string[] 需替换的混淆码, string[] 替换的文本, string 正则_匹配文件名中的扩展名, int 扩展名所在列_前null随便设, string url前缀, int url所在列_前null随便, int 剩余信息匹配位置, string[] 正则_剩余信息, int[] 剩余信息所在列, string[] 需替换的混淆码2, string[] 替换的文本2, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 未匹配到是否提示)
		{
			return tq3度(this窗口, 新列表框, 来源, 返回源码, 正则_主要_具体文件名, 匹配信息所在列, 匹配信息匹配顺序, 文件名匹配顺序_42, 文件名所在列, 需替换的混淆码, 替换的文本, 正则_匹配文件名中的扩展名, 扩展名所在列_前null随便设, url前缀, url所在列_前null随便, 剩余信息匹配位置, 正则_剩余信息, 剩余信息所在列, Array.ConvertAll(剩余信息所在列, 列 => 1), 需替换的混淆码2, 替换的文本2, 自定义内容_位置, 自定义内容_内容, 未匹配到是否提示);
		}

		/// <summary>
		/// Rows as tqyy提取一页_返回是否提取成功 adds them, and in each: the file name (the first
		/// non-empty group of those 文件名匹配顺序_42 names by digit, codes replaced) at 文件名所在列, group 1
		/// of the extension regex on it at 扩展名所在列 (no regex, no extension), and from group
		/// 剩余信息匹配位置, group 剩余信息匹配顺序[i] of 正则_剩余信息[i] at 剩余信息所在列[i] (codes2 replaced).
		/// </summary>
		private bool tq3度(Form this窗口, DataGridView 新列表框, string 来源, string 返回源码, string 正则_主要_具体文件名, int[] 匹配信息所在列, int[] 匹配信息匹配顺序, string 文件名匹配顺序_42, int 文件名所在列, string[] 需替换的混淆码, string[] 替换的文本, string 正则_匹配文件名中的扩展名, int 扩展名所在列, string url前缀, int url所在列, int 剩余信息匹配位置, string[] 正则_剩余信息, int[] 剩余信息所在列, int[] 剩余信息匹配顺序, string[] 需替换的混淆码2, string[] 替换的文本2, int[] 自定义内容_位置, string[] 自定义内容_内容, bool 未匹配到是否提示)
		{
			return tq提取(this窗口, 新列表框, 返回源码, 正则_主要_具体文件名, 匹配信息所在列, 匹配信息匹配顺序, url所在列, url前缀, 需替换的混淆码, 替换的文本, -1, null, 自定义内容_位置, 自定义内容_内容, 未匹配到是否提示 ? 来源 + "未匹配到" : null, (匹配, 行) => {
				string 文件名 = "";
				foreach (char 序 in 文件名匹配顺序_42) {
					if (文件名 == "") 文件名 = 匹配.Groups[序 - '0'].Value;
				}
				行.Cells[文件名所在列].Value = 文件名 = thhx替换混淆码(文件名, 需替换的混淆码, 替换的文本);
				if (正则_匹配文件名中的扩展名 != null) 行.Cells[扩展名所在列].Value = cj1采集.qzppwb取子匹配文本1(文件名, 正则_匹配文件名中的扩展名, "");
				for (int i = 0; i < 剩余信息所在列.Length; i++) {
					行.Cells[剩余信息所在列[i]].Value = thhx替换混淆码(Regex.Match(匹配.Groups[剩余信息匹配位置].Value, 正则_剩余信息[i], RegexOptions.Singleline).Groups[剩余信息匹配顺序[i]].Value, 需替换的混淆码2, 替换的文本2);
				}
			});
		}

		/// <summary>
		/// Static, so a write or read concerns all instances at once; until set it reads
		/// zjpp直接匹配, the member with the value 0.
		/// </summary>
		public static cj4采集.总页提取模式 zytbms总页提取模式
		{
			get {
				return s_总页提取模式;
			}
			set {
				s_总页提取模式 = value;
			}
		}

		public DataGridView _新列表框
		{
			get {
				return _列表框;
			}
			set {
				_列表框 = value;
			}
		}

		public Thread xcm线程名
		{
			get {
				return _线程;
			}
			set {
				_线程 = value;
			}
		}

		public bool sftz是否停止
		{
			get {
				return _是否停止;
			}
			set {
				_是否停止 = value;
			}
		}

		public System.Collections.Generic.List<int> xzsysz选中索引数组
		{
			get {
				return _选中索引数组;
			}
			set {
				_选中索引数组 = value;
			}
		}

		public int tqys提取页数
		{
			get {
				return _提取页数;
			}
			set {
				_提取页数 = value;
			}
		}

		private void 重置状态()
		{
			_是否停止 = false;
			_是否采集完成 = false;
			_总页数 = 0;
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
