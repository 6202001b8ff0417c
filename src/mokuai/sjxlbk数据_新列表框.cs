/*
 * Edits a DataGridView that is kept in step with an IList of row objects. Get and the insert
 * helper create an empty row object, and the insert helper first trims blank trailing grid rows,
 * then sets one property and appends the object. Deletion removes the selected rows from the list
 * by their indices, and then from the grid one selected row at a time. Saving gathers one value
 * per grid column into an array, sends it through sjxj数据 and writes the id back into the grid.
 * Grid columns are assumed to follow the row type's property order, with the key or title in
 * column 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;


namespace mokuai
{
    /// <summary>
    /// 新列表框
    /// </summary>
    /// <typeparam name="行_类"></typeparam>
    public static class sjxlbk数据_新列表框<行_类> where 行_类 : new()
    {
        /// <summary>
        /// 新列表框 DataGridView。遍历数据源为空的Bean。
        ///   Bean_用户信息_用户表 对象 = sjxlbk数据_新列表框< Bean_用户信息_用户表 >.Get();
        /// </summary>
        /// <returns></returns>
        public static 行_类 Get()
        {
            //定义对象
            return new 行_类();
        }

        /// <summary>
        /// 新列表框 DataGridView。尾部插入新行
        ///     插入新行_到末尾(新列表框, 表名, 数据源:: 数据源.Add(对象), 属性名_设置属性, 属性值, 列索引_是否有图片);
        /// </summary>
        /// <param name="新列表框"></param>
        /// <param name="表名"></param>
        /// <param name="数据源"></param>
        /// <param name="属性名_设置属性"></param>
        /// <param name="属性值"></param>
        /// <param name="列索引_是否有图片"></param>
        public static void crh插入行_到末尾
            (
            DataGridView 新列表框,
            string 表名,
            IList<行_类> 数据源,
            string 属性名_设置属性 = null,
            Object 属性值 = null,
            Int32 列索引_是否有图片 = ( - 1 )
            )
        {
            //定义对象
            行_类 对象 = new 行_类();

            //末尾行索引
            Int32 末尾行索引 = 新列表框.RowCount - 1;

            // 删除不满足删除第一列数量的空白行
            while (
                新列表框.RowCount > 列索引_是否有图片 &&
                末尾行索引 >= 0 &&
                新列表框.Rows[末尾行索引].Cells[1].Value != null &&
                新列表框.Rows[新列表框.RowCount - 1].Cells[1].Value.ToString() == ""
                )
            {
                // The last index is read again after each removal, so the loop keeps trimming
                // while the new last row also has an empty string in column 1; a null cell stops
                // it.
                新列表框.Rows.RemoveAt(末尾行索引);
                末尾行索引 = 新列表框.RowCount - 1;
            }

            if ( 属性名_设置属性 != null )
            {
                // The property name must exist on 行_类, or GetProperty returns null and this line
                // throws.
                对象.GetType().GetProperty(属性名_设置属性).SetValue(对象, 属性值, null);
            }

            数据源.Add(对象);
        }

        /// <summary>
        /// 删除列表框里所有处于选中状态的行，新列表框.SelectedRows。新列表框.Rows.RemoveAt(0);
        /// </summary>
        /// <param name="新列表框"></param>
        /// <param name="表名"></param>
        /// <param name="数据源"></param>
        /// <param name="禁止删除的前n行_索引"></param>
        /// <param name="列索引_是否有图片"></param>
        public static void scsyxzh删除所有选中行
            (
            DataGridView 新列表框,
            string 表名,
            IList<行_类> 数据源,
            Int32 禁止删除的前n行_索引 = ( - 1 ),
            Int32 列索引_是否有图片 = ( - 1 )
            )
        {
            //并且获取鼠标选中的行
            int[] 选中的行索引 = new int[新列表框.SelectedRows.Count];
            for(int i = 0; i < 选中的行索引.Length; i++)
            {
                选中的行索引[i] = 新列表框.SelectedRows[i].Index;
            }

            // The default -1 never matches a row index, so by default only an empty selection
            // returns here; with 0, a selection that starts at row 0 deletes nothing.
            if (选中的行索引.Length == 0 || 选中的行索引[0] == 禁止删除的前n行_索引)
            {
                return;
            }

            //从数据表原删除

            //遍历选择的行
            for ( int i = 0; i < 选中的行索引.Length ; i++ )
            {
                //获取选中的行值 (id
                //禁止删除的前n行 可以用来判断这个行是否为新行
                if(  i >( 禁止删除的前n行_索引-1) &&禁止删除的前n行_索引 != (-1) )
                {
                    // This runs only when a limit is given and i is at least that limit, e.g. a
                    // limit of 2 calls it for i = 2, 3 and so on, passing the table name and the
                    // text of column 1 of the i-th selected row.
                    new mokuai.sjxj数据.bczgr保存().cczgrxx察看(表名, 新列表框.Rows[ 选中的行索引[i] ].Cells[ 1 ].Value.ToString());
                }

                //List从运行时删除-数据源.RemoveAt
                // Each earlier removal of a lower index has moved this row down by one.
                数据源.RemoveAt( 选中的行索引[i] - 选中的行索引.Take( i ).Count( 前 => 前 < 选中的行索引[i] ) ); // 选中的行索引[i]是logical索引
            }

            //datagridview从前端删除-新列表框.Rows.RemoveAt
            while ( 新列表框.SelectedRows.Count>0 )
            {
                // Removing a row drops it from SelectedRows, so index 0 always names the next one;
                // with the default -1 every selected row goes, and with 2 the loop stops once two
                // remain selected.
                if ( 新列表框.SelectedRows.Count >( 列索引_是否有图片 ) )
                {
                    新列表框.Rows.RemoveAt( 新列表框.SelectedRows[ 0 ].Index ); // 新列表框.SelectedRows[0].Index是current索引
                }
                else
                {
                    break;
                }
            }
        }


        /// <summary>
        /// 保存行数据到表并显示行数据
        ///     bchsj保存行数据(新列表框, 行索引, 表名, 数据源);
        /// </summary>
        /// <param name="新列表框"></param>
        /// <param name="表名"></param>
        /// <param name="行索引"></param>
        public static void bchsj保存行数据
            (
            DataGridView 新列表框,
            Int32 行索引,
            string 表名,
            IList<行_类> 数据源,
            string  id列标题 = "id",
            Boolean 尾行追加 = false
            )
        {
            // With 尾行追加 true the grid row is one above the list index, e.g. 行索引 5 reads grid row 4
            // while the list item stays 5.
            Int32 _行索引 = 尾行追加 ? 行索引 - 1  : 行索引;

            if ( 数据源.Count == 0 )
            {
                return ;
            }

            ArrayList 列值 = new ArrayList( );
            PropertyInfo[] info = 数据源[ 行索引 ].GetType().GetProperties();

            Int32 id序列索引 = row的索引_到_序列索引.crhz查找列名对应的名字( info, id列标题 );

            // Returns when no property matches id列标题 or the row's id value is not the empty
            // string, so only rows without an id go on to be saved.
            if(  id序列索引 == -1 || !"".Equals( info[id序列索引].GetValue( 数据源[ 行索引 ], null) ) )
            { 
                return ;
            }
            for ( int i = 0 ; i < 新列表框.ColumnCount ; i++ )
            {
                if ( 新列表框.Columns[ i ] is DataGridViewCheckBoxColumn )
                {
                    // Checkbox columns take their value from the property at the same position as
                    // the column, so property order must match column order.
                    列值.Add( info[ i ].GetValue( 数据源[ 行索引 ], null ) );
                    continue;
                }

                列值.Add(新列表框.Rows[ _行索引].Cells[ i ].Value);
            }
            

            //持载到数据库
            mokuai.sjxj数据.bccyzx保存 保存 = new mokuai.sjxj数据.bccyzx保存();
            // The value returned from submitting the built column array is stored in _id33_列值, and
            // then the id property is copied into the id cell of the grid row.
            数据源[ 行索引 ].GetType().GetProperty( "_id33_列值"   ).SetValue( 数据源[ 行索引 ], sjxj数据.SQLite.提交字符串无返回值( 保存.bccyzx( 表名, 列值.ToArray() ) ), null );//其实不用再赋值 c#传引用

            //持载到新列表框
            新列表框.Rows[ _行索引].Cells[ id序列索引 ].Value = 数据源[ 行索引 ].GetType().GetProperty( id列标题 ).GetValue( 数据源[ 行索引 ], null );//存ID编号为显示
        }
    }
}
