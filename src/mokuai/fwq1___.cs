/*
 * Static state for a database reached through a web service, holding a SOAP client field, string
 * fields and four flags. It declares insert, edit and read members that address rows by table name
 * and column-title arrays, plus connection, trial, expiry, activation and first-run state. None of
 * the members reads or writes those fields. String getters return null, flag getters return true,
 * setters discard the value, and the data methods return default results.
 */
namespace mokuai
{
    public static class fwq1服务器
    {
        private static string zfc字符串1;
        private static 高效职场办公助理.ServiceReference1.WebService1SoapClient kh客户端;
        private static string zfc字符串2;
        private static bool bz标志1;
        private static bool bz标志2;
        private static bool bz标志3;
        private static bool bz标志4;
        private static string zfc字符串3;
        public static string sjkip数据库ip
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static string bm表名
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static void csh初始化(string 数据库名_加密, string 用户名_加密)
		{
		}
        /// <summary>
        /// Column titles and values are passed as parallel arrays. Whatever is passed, this returns
        /// 0.
        /// </summary>
        public static int tjsj添加数据_返回id(string 表名, string[] 列标题_数组, string[] 待添加数据_数组)
		{
			return default(int);
		}
		/// <summary>
		/// Selects rows by one column matched against 被筛选文本 and takes the updated columns as
		/// parallel title and value arrays. It returns 0 whatever the input.
		/// </summary>
		public static int bjsj编辑数据_返回影响行数(string 表名, string 筛选列标题, string 被筛选文本, string[] 待更新列标题_数组, string[] 待更新数据_数组)
		{
			return default(int);
		}
        public static string[] qdlsh取多列首行数据_文本(string 表名, string 筛选列标题, string 筛选文本, string[] 被取列标题_数组)
		{
            return default(string[]);
		}
        public static void qsj取数据()
		{
		}
        /// <summary>
        /// Because the setter drops the value, this and the next three flags read true even after
        /// being assigned false.
        /// </summary>
        public static bool sfljcg是否连接成功
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool sfsyg是否试用过
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool sfgq是否过期
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool sfrz是否认证
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static string syxrq首运行日期
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
	}
}
