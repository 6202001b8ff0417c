/*
 * Finds which of a row type's properties carries a given column name.
 */
using System.Reflection;

namespace mokuai
{
    public static class row的索引_到_序列索引
    {
        /// <summary>
        /// Index of the property named 列名, -1 when none has that name.
        /// </summary>
        public static int crhz查找列名对应的名字(PropertyInfo[] 属性组, string 列名)
        {
            for (int i = 0; i < 属性组.Length; i++)
            {
                if (属性组[i].Name == 列名)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
