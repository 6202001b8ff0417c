/*
 * Where the program runs from.
 */
using System;
using System.IO;

namespace 模块
{
    public static class dg脚本
    {
        /// <summary>
        /// The program's own folder, ending in a separator.
        /// </summary>
        public static string c此脚本所在目录
        {
            get
            {
                string 目录 = AppDomain.CurrentDomain.BaseDirectory;
                return 目录.EndsWith(Path.DirectorySeparatorChar.ToString()) ? 目录 : 目录 + Path.DirectorySeparatorChar;
            }
        }
    }
}
