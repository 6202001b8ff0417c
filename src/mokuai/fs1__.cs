/*
 * Reflection helpers for mapping objects to column data by property name: getting or setting one
 * property, setting several from an ArrayList, listing property names with their values while
 * excluding a column ("id" by default), and checking for a long type. Each method returns null or
 * default.
 */
namespace mokuai
{
    public static class fs1反射
    {
        public static object sfczx是否长整型(object 待判断类型的)
		{
			return null;
		}
		public static object mqsxz名取属性值<类名>(object 对象实例, string 属性名)
		{
			return null;
		}
		public static void mzsxz名置属性值<T>(object 对象实例, System.Collections.ArrayList 值_数组)
		{
		}
		public static void mzsxz名置属性值<T>(object 对象实例, string 属性名, object 值)
		{
		}
		public static string[] blsxm遍历属性名<T>()
		{
            return default(string[]);
		}
		public static string[] blsxm遍历属性名<类名>(object 对象, out string[] 属性值, string 排除列标题 = "id")
		{
            属性值 = null;
            return default(string[]);
        }
		public static string[] blsxm遍历属性名<T>(object 对象, out string[] 属性值, string 排除列标题, bool 真为1)
		{
            属性值 = null;
            return default(string[]);
        }
    }
}
