/*
 * Generic lookup by table, column and integer value. T must have a parameterless constructor.
 */
using System.Collections.Generic;

namespace mokuai
{
    public static class fs2反射_可实例化<T> where T : new()
    {
        public static List<T> czsj查找数据_返回一个对象_数列(string 表名, string 查找的列名, int 查找的值)
		{
            return default(List<T>);
		}
    }
}
