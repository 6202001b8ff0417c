/*
 * Fills a CheckedListBox from a typed list by reading the title and value properties of each
 * object by name through reflection. Each object becomes one ComboboxItem holding that title
 * and value, checked when its checked property is true. Both names must be public properties of
 * the element type, and the title property must hold a string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace mokuai
{
    /// <summary>
    /// 选择列表框数据
    /// </summary>
    public static class sjxzlbk数据_选择列表框
    {
        /// <summary>
        /// 选择列表框 CheckedListBox。动态赋对象，给 文本 和 值 必须符合泛型，不能用匿名对象
        ///  选择列表框.bdsj绑定数据( 数据源, "title") 
        ///  选择列表框.bdsj绑定数据( 数据源, "title", "id") 
        ///  选择列表框.bdsj绑定数据( 数据源, "title", "id", "checked") 
        /// </summary>
        /// <typeparam name="类名"></typeparam>
        /// <param name="选择列表框"></param>
        /// <param name="数据源"></param>
        /// <param name="标题列名">显示为标题的列名</param>
        /// <param name="值列名">标识为值的列名</param>
        public static void bdsj绑定数据<类名>( this CheckedListBox 选择列表框, List< 类名> 数据源 , string 标题列名, string 值列名="id", string checked列标题 = "gouxuan" )
        {
            foreach (var 对象 in 数据源)
            {
                // GetProperty returns null for an unknown name, which gives a
                // NullReferenceException here, and a title property that is not a string fails the
                // cast.
                string title = (string) 对象.GetType().GetProperty(  标题列名  ).GetValue(  对象, null );
                Object 值= 对象.GetType().GetProperty(  值列名  ).GetValue(  对象, null );
                // Checked when the object has a bool property of that name and it is true.
                Boolean 是否选中= true.Equals( 对象.GetType().GetProperty(  checked列标题  )?.GetValue(  对象, null ) );
                // Items are added in list order, so item positions match positions in 数据源.
                选择列表框.Items.Add( new ComboboxItem { Text = title, Value = 值 }  , 是否选中);
            }
        }
    }
}
