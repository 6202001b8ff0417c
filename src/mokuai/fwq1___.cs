/*
 * Static state for a database reached through a web service (the licence server), holding a SOAP
 * client field, string fields and four flags. Insert, edit and read members address rows by table
 * name and column-title arrays; qsj取数据 reads this machine's connection, trial, expiry, certification
 * and first-run state into the flags. Only an explicit grant from the server clears a restriction.
 */
using System;
using System.ServiceModel;
using 高效职场办公助理.ServiceReference1;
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
                return zfc字符串1;
            }
            set
            {
                zfc字符串1 = value;
            }
        }
        public static string bm表名
        {
            get
            {
                return zfc字符串2;
            }
            set
            {
                zfc字符串2 = value;
            }
        }
        /// <summary>
        /// The web service is at sjkip数据库ip (host or host:port); the names go to chushihua as given.
        /// </summary>
        public static void csh初始化(string 数据库名_加密, string 用户名_加密)
		{
            kh客户端 = new WebService1SoapClient(new BasicHttpBinding(), new EndpointAddress("http://" + sjkip数据库ip + "/WebService1.asmx"));
            kh客户端.chushihua(sjkip数据库ip, 数据库名_加密, 用户名_加密);
		}
        /// <summary>
        /// Column titles and values are passed as parallel arrays.
        /// </summary>
        public static int tjsj添加数据_返回id(string 表名, string[] 列标题_数组, string[] 待添加数据_数组)
		{
			return kh客户端.add(表名, zsz转数组(列标题_数组), zsz转数组(待添加数据_数组));
		}
		/// <summary>
		/// Selects rows by one column matched against 被筛选文本 and takes the updated columns as
		/// parallel title and value arrays.
		/// </summary>
		public static int bjsj编辑数据_返回影响行数(string 表名, string 筛选列标题, string 被筛选文本, string[] 待更新列标题_数组, string[] 待更新数据_数组)
		{
			return kh客户端.edit(表名, 筛选列标题, 被筛选文本, zsz转数组(待更新列标题_数组), zsz转数组(待更新数据_数组));
		}
        /// <summary>
        /// One get per column, in the order given.
        /// </summary>
        public static string[] qdlsh取多列首行数据_文本(string 表名, string 筛选列标题, string 筛选文本, string[] 被取列标题_数组)
		{
            return Array.ConvertAll(被取列标题_数组, 被取列标题 => kh客户端.get(表名, 筛选列标题, 筛选文本, 被取列标题));
		}
        private static ArrayOfString zsz转数组(string[] 数组)
        {
            ArrayOfString 列表 = new ArrayOfString();
            列表.AddRange(数组);
            return 列表;
        }
        /// <summary>
        /// Reads this machine's row of bm表名. Certified only on an explicit "1"; trial unused and not
        /// expired only on an explicit "0": a row not found, or no connection, restricts everything.
        /// </summary>
        public static void qsj取数据()
		{
            string[] 行 = new string[4];
            try
            {
                行 = qdlsh取多列首行数据_文本(bm表名, "机器码", Environment.MachineName, new string[] { "首运行日期", "是否认证", "是否试用过", "是否过期" });
                bz标志1 = true;
            }
            catch
            {
                bz标志1 = false;
            }
            zfc字符串3 = 行[0];
            bz标志4 = 行[1] == "1";
            bz标志2 = 行[2] != "0";
            bz标志3 = 行[3] != "0";
		}
        public static bool sfljcg是否连接成功
        {
            get
            {
                return bz标志1;
            }
            set
            {
                bz标志1 = value;
            }
        }
        public static bool sfsyg是否试用过
        {
            get
            {
                return bz标志2;
            }
            set
            {
                bz标志2 = value;
            }
        }
        public static bool sfgq是否过期
        {
            get
            {
                return bz标志3;
            }
            set
            {
                bz标志3 = value;
            }
        }
        public static bool sfrz是否认证
        {
            get
            {
                return bz标志4;
            }
            set
            {
                bz标志4 = value;
            }
        }
        public static string syxrq首运行日期
        {
            get
            {
                return zfc字符串3;
            }
            set
            {
                zfc字符串3 = value;
            }
        }
	}
}
