/*
 * A persistent key/value store for small cached values (kjfgrq分割容器 keeps splitter positions in it),
 * an INI section in a file beside the program. It only stores; it decides nothing.
 */
using 模块;

namespace mokuai
{
    public static class exe激活锁定_数据库
    {
        const string 节 = "缓存";

        static string 文件 { get { return dg脚本.c此脚本所在目录 + "exe激活锁定_数据库.ini"; } }

        /// <summary>
        /// The stored text, null when nothing is stored under 键.
        /// </summary>
        public static string dqsj读取数据(string 键)
        {
            return 脚本文本.取配置值2(文件, 节, 键);
        }

        public static void cdcz写缓存数据(string 键, string 值)
        {
            脚本文本.写配置(文件, 节, 键, 值);
        }
    }
}
