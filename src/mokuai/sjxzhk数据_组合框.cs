/*
 * Selects the drop-down item whose row object has a given id, by matching positions in a typed
 * list. Get only creates an empty row object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// 组合框
    /// </summary>
    /// <typeparam name="行_类"></typeparam>
    public static class sjxzhk数据_组合框<行_类> where 行_类 : new()
    {
        /// <summary>
        /// 获取的是数据源值
        ///     Bean_进程列表行11 对象 = sjxzhk数据_组合框<Bean_进程列表行11>.Get();
        /// </summary>
        /// <returns></returns>
        public static 行_类 Get()
        {
            return new 行_类();
        }

        /// <summary>
        /// 组合框key/value置索引
        /// </summary>
        /// <param name="组合框"></param>
        /// <param name="表名"></param>
        /// <param name="数据源"></param>
        /// <param name="id值"></param>
        /// <param name="id列标题"></param>
        public static void zsy置索引(
            ComboBox 组合框,
            string 表名,
            List<行_类> 数据源,
            Object id值,
            string id列标题 = "id"
            )
        {
            if ( 数据源.Count == 0)
            {
                // An empty list leaves the current selection unchanged.
                return;
            }
            int i = -1;
            foreach (var 对象 in 数据源)
            {
                i = i + 1;
                // Values are compared as text, so an int property 7 matches id "7"; a null id
                // always selects the first item, index 0.
                if ( id值 == null || 对象.GetType().GetProperty(id列标题).GetValue(对象, null).ToString()==id值.ToString() )
                {
                    // i is the position in 数据源, so the drop-down items must be in the same order;
                    // if nothing matches, the selection is not changed.
                    组合框.SelectedIndex = i;
                    break;
                }

            }
            
        }
    }
}
