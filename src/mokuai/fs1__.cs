/*
 * Reflection helpers for mapping objects to column data by property name: getting or setting one
 * property, setting several from an ArrayList, listing property names with their values while
 * excluding a column ("id" by default), and checking for a long type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace mokuai
{
    public static class fs1反射
    {
        public static object sfczx是否长整型(object 待判断类型的)
		{
			return 待判断类型的 is long;
		}
		public static object mqsxz名取属性值<类名>(object 对象实例, string 属性名)
		{
			return typeof(类名).GetProperty(属性名).GetValue(对象实例, null);
		}
		/// <summary>
		/// The values go to the properties in their declared order, the first value to the first property.
		/// </summary>
		public static void mzsxz名置属性值<T>(object 对象实例, System.Collections.ArrayList 值_数组)
		{
			PropertyInfo[] 属性 = typeof(T).GetProperties();
			for (int i = 0; i < 值_数组.Count; i++)
			{
				mzsxz名置属性值<T>(对象实例, 属性[i].Name, 值_数组[i]);
			}
		}
		public static void mzsxz名置属性值<T>(object 对象实例, string 属性名, object 值)
		{
			typeof(T).GetProperty(属性名).SetValue(对象实例, 值, null);
		}
		public static string[] blsxm遍历属性名<T>()
		{
            return Array.ConvertAll(typeof(T).GetProperties(), 属性 => 属性.Name);
		}
		public static string[] blsxm遍历属性名<类名>(object 对象, out string[] 属性值, string 排除列标题 = "id")
		{
            return blsxm遍历属性名<类名>(对象, out 属性值, 排除列标题, false);
        }
		/// <summary>
		/// With 真为1 a bool value is written "1" or "0".
		/// </summary>
		public static string[] blsxm遍历属性名<T>(object 对象, out string[] 属性值, string 排除列标题, bool 真为1)
		{
            List<string> 名 = new List<string>(), 值 = new List<string>();
            foreach (PropertyInfo 属性 in typeof(T).GetProperties())
            {
                if (属性.Name == 排除列标题) continue;
                object 原值 = 属性.GetValue(对象, null);
                名.Add(属性.Name);
                值.Add(真为1 && 原值 is bool 真假 ? (真假 ? "1" : "0") : Convert.ToString(原值));
            }
            属性值 = 值.ToArray();
            return 名.ToArray();
        }
    }
}
