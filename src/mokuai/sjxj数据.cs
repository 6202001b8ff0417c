/*
 * Saves and deletes the rows of sjxlbk数据_新列表框 in the SQLite database of
 * Maticsoft.DBUtility.sjkall数据库, values as parameters: bccyzx保存 prepares the insert of one row's
 * column values, SQLite.提交字符串无返回值 runs it and gives the new row's id, bczgr保存 deletes a row by id.
 */
using System.Data.SQLite;
using Maticsoft.DBUtility;

namespace mokuai.sjxj数据
{
    public class bccyzx保存
    {
        /// <summary>
        /// The insert of 列值 into 表名's columns in order, followed by the query of the new row's id.
        /// </summary>
        public SQLiteCommand bccyzx(string 表名, object[] 列值)
        {
            SQLiteCommand 命令 = new SQLiteCommand();
            string[] 参数名 = new string[列值.Length];
            for (int i = 0; i < 列值.Length; i++)
            {
                参数名[i] = "@p" + i;
                命令.Parameters.AddWithValue(参数名[i], 列值[i]);
            }
            命令.CommandText = "INSERT INTO [" + 表名 + "] VALUES (" + string.Join(",", 参数名) + "); SELECT last_insert_rowid();";
            return 命令;
        }
    }

    public class bczgr保存
    {
        /// <summary>
        /// Deletes the row of 表名 whose id is 键.
        /// </summary>
        public void cczgrxx察看(string 表名, string 键)
        {
            sjkall数据库.zxzsg执行增删改_返回影响总行数("DELETE FROM [" + 表名 + "] WHERE id = @id", new SQLiteParameter("@id", 键));
        }
    }

    public static class SQLite
    {
        /// <summary>
        /// Runs a prepared insert and returns the new row's id as text.
        /// </summary>
        public static string 提交字符串无返回值(SQLiteCommand 命令)
        {
            // SQLiteParameterCollection.CopyTo throws NotImplementedException: copy through Cast.
            SQLiteParameter[] 参数 = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<SQLiteParameter>(命令.Parameters));
            命令.Parameters.Clear();
            return System.Convert.ToString(sjkall数据库.zxcx执行查询_返回首行首列数据(命令.CommandText, 参数));
        }
    }
}
