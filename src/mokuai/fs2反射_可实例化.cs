/*
 * Generic lookup by table, column and integer value through sjkall数据库: one new T per matching row,
 * each property named like a column set to that column's value. T must have a parameterless
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using Maticsoft.DBUtility;

namespace mokuai
{
    public static class fs2反射_可实例化<T> where T : new()
    {
        public static List<T> czsj查找数据_返回一个对象_数列(string 表名, string 查找的列名, int 查找的值)
		{
            List<T> 数列 = new List<T>();
            DataTable 表 = sjkall数据库.zxcx执行查询_返回临时表("SELECT * FROM [" + 表名 + "] WHERE [" + 查找的列名 + "] = @值", new SQLiteParameter("@值", 查找的值));
            foreach (DataRow 行 in 表.Rows)
            {
                T 对象 = new T();
                foreach (DataColumn 列 in 表.Columns)
                {
                    PropertyInfo 属性 = typeof(T).GetProperty(列.ColumnName);
                    if (属性 != null && 行[列] != DBNull.Value)
                    {
                        属性.SetValue(对象, Convert.ChangeType(行[列], 属性.PropertyType), null);
                    }
                }
                数列.Add(对象);
            }
            return 数列;
		}
    }
}
