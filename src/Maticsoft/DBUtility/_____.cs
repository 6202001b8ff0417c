/*
 * Declares a static SQLite helper, sjkall数据库, whose members as written never reach a database:
 * reference-returning queries give null, zxzsg执行增删改_返回影响总行数 gives 0, and both sfcz是否存在 overloads
 * give true. The void setup, batch and update methods return at once, and the property setters
 * store nothing, so no state carries from one call to the next and no call order is enforced. dk打开
 * and gb关闭 are extension methods on IDbConnection and leave the connection as it was. Every
 * accessor and method is marked NoInlining, so each one keeps its own stack frame.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Web;
using System.ServiceModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
namespace Maticsoft.DBUtility
{
    /// <summary>
    /// sjkall数据库
    /// V4.1.0
    /// </summary>
    public static class sjkall数据库
    {
        #region 变量
        #region  连接字符串
        /// <summary>
        /// Backing slot named for the connection string; neither accessor of 连接字符串 reads or writes
        /// it, so its value stays at the default null.
        /// </summary>
        private static string _lianjiezifuc;
        /// <summary>
        /// exe指向的最终的连接字符串
        /// </summary>
        public static string 连接字符串
        {
            // NoInlining keeps the getter a real call even in optimized builds, so it appears as
            // its own frame in stack traces.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Always null, whatever was assigned earlier; code that builds a connection from
                // this property or logs it must handle null.
                return null;
            }
            // The setter body is empty: an assignment is accepted and dropped, so a later read
            // still yields null rather than the assigned text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        #endregion
        #region SaveDataToAccess FUNC

        /// <summary>
        /// Backing slot for a table name; the bm表名 accessors do not touch it, so it keeps its
        /// default null.
        /// </summary>
        private static string _biaoMingzifuc;

        /// <summary>
        /// Slot typed for an open SQLite transaction and paired in name with sw事务; nothing shown
        /// assigns it, so it holds null.
        /// </summary>
        private static SQLiteTransaction _sw;
        /// <summary>
        /// Slot typed for a SQLite connection and paired with sjklj数据库连接; the code shown likewise
        /// leaves it at null.
        /// </summary>
        private static SQLiteConnection _lj;

        #region 属性
        /// <summary>
        /// 等批量 准备批量查询数据的方法调用需要
        /// </summary>
        public static string bm表名
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns null for any table name set earlier, so a batch step that reads bm表名
                // gets no table name and should check it before building SQL.
                return null;
            }
            // Empty setter: assigning bm表名 before a batch has no lasting effect.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// sjk_sw事务
        /// </summary>
        public static SQLiteTransaction sw事务
        {
            // The getter yields null, so this property never supplies a live transaction to commit
            // or roll back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return null; }
            // The setter discards the value, so passing a transaction here does not keep it alive
            // or let later calls join it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// 数据库连接
        /// </summary>
        public static SQLiteConnection sjklj数据库连接
        {
            // Reading the connection gives null; calling dk打开 on that null still dispatches,
            // because an extension call is a static call and does not dereference its receiver.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return null; }
            // A connection assigned here is not retained, so ownership and disposal stay with the
            // caller who created it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #endregion

        #region  1 初始化

        #region  连接字符串配置
        /// <summary>
        /// 统一修改数据库类型，和连接字符串
        /// （1）数据库类型
        ///  0.mdb（access数据库）     方法：非sqlite
        ///  1.sqlite                  方法：SQLite
        /// （2）修改连接字符串及相关地址
        /// </summary>
        /// <param name="数据库名_不带mdb">在调用时加入：db</param>
        /// <param name="数据库类型"> 0.在调用时加入：mdb
        /// 1.在调用时加入：数据库所用的GUID码</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void csh初始化_配置连接字符串(string 数据库名_不带mdb, sjklx数据库类型 数据库类型)
        {
        }
        #endregion

        #region  数据库 打开  关闭   
        /// <summary>
        /// 普通等数据库连接  打开
        /// </summary>
        /// <param name="数据库连接"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void dk打开(this System.Data.IDbConnection 数据库连接)
        {
        }
        /// <summary>
        /// 普通等数据库连接  关闭
        /// </summary>
        /// <param name="数据库连接"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void gb关闭(this System.Data.IDbConnection 数据库连接)
        {
        }
        #endregion
        #endregion

        #region 2-8 基础设置及不主动调用的子功能
        #region  2 基础设置

        #region  2 取 返回
        /// <summary>
        /// 普通 查询查找
        /// 取 数据库 特定列 的值的集合
        /// </summary>
        /// <typeparam name="T">
        /// 返回的数组单个对象的类型
        /// </typeparam>
        /// <param name="列标题">
        /// 实体类的属性
        /// 可在设计中创建一个实体类的常量字符串属性表示相应的数据表的特定列的标题
        /// 如 public cons string 列标题 = “ID”,
        /// 也可以直接输入需要的标题
        /// </param>
        /// <returns>
        /// 符合查询条件的数据库中相应列的不重复条目
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T[] qzdlsj取指定列数据<T>(string 列标题)
        {
            // Returns null, not an empty array, for any 列标题 and any T, so callers must null-check
            // before reading Length or looping with foreach, either of which would throw
            // NullReferenceException.
            return null;
        }
        /// <summary>
        /// 查询出一个对象的数据
        /// </summary>
        /// <param name="rd"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList qcygdx取出一个对象的数据<T>(this SQLiteDataReader rd)
        {
            // The reader is neither advanced nor closed here, so the caller still owns it and must
            // dispose it; the result is null, not an empty ArrayList.
            return null;
        }
        /// <summary>
        /// 查询出多个对象的数据
        /// </summary>
        /// <param name="rd"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Dictionary<string, object>> qczd取出字典_数列_有问题<T>(this SQLiteDataReader rd)
        {
            // Same contract as the single-object reader: the result is null, and the reader stays
            // at its current position and is still owned by the caller.
            return null;
        }


        /// <summary>
        /// 查询出结果集并判断该列是否含有
        /// 指定的数据
        /// </summary>
        /// <param name="列标题"></param>
        /// <param name="被查找文本"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool sfcz是否存在(string 列标题, string 被查找文本)
        {
            // Returns true for every input, including a null or empty 被查找文本 and a column that does
            // not exist, so a caller guarding an insert with this check always takes the exists
            // branch.
            return true;
        }


        /// <summary>
        /// 查询出结果集并判断该列是否含有
        /// 指定的数据
        /// </summary>
        /// <param name="列标题"></param>
        /// <param name="被查找数字"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool sfcz是否存在(string 列标题, Int32 被查找数字)
        {
            // The overload is picked by argument type: sfcz是否存在("ID", 5) lands here, while
            // sfcz是否存在("ID", "5") goes to the string version; both report true.
            return true;
        }
        #endregion

        #region  4 增删改
        #region  4.1增删改基础
        #region  4.1.1执行增删改
        /// <summary>
        /// (1)普通方法
        /// 执行增删改操作
        /// </summary>
        /// <param name="SQLString">增删改的语句，数据类型为string</param>
        /// <returns>
        /// 影响的行数
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int zxzsg执行增删改_返回影响总行数(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Returns 0 for any SQL text and any number of parameters, including none, where
            // params yields an empty array; a caller that tests the result > 0 treats every call
            // as having changed no rows.
            return 0;
        }
        #endregion

        #region  4.1.2普通执行查询

        /// <summary>
        /// 执行查询得到第一行第一列的对象。
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Object zxcx执行查询_返回首行首列数据(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Returns null, so a cast such as (int)result throws NullReferenceException, while
            // result as string yields null and Convert.ToInt32(result) yields 0.
            return null;
        }
        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static SQLiteDataReader zxcx执行查询_返回reaeder(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // A null reader: wrapping it in a using block is legal, since C# skips Dispose on
            // null, but the first Read call throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// 临时数据库
        /// 
        /// 普通执行查询返回临时数据库
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataSet zxcx执行查询_返回临时数据库(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Null DataSet; reading .Tables[0] throws, so callers should test for null first.
            return null;
        }
        /// <summary>
        /// 普通执行查询返回临时表
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataTable zxcx执行查询_返回临时表(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Null DataTable; accessing .Rows or looping over it with foreach throws
            // NullReferenceException.
            return null;
        }

        /// <summary>
        /// 普通执行查询返回数组
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="SQLString"></param>
        /// <param name="列标题"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T[] zxcx执行查询_返回数组<T>(string SQLString, string 列标题)
        {
            // Returns null for every SQL string and column title, matching qzdlsj取指定列数据<T>; no
            // empty array is ever produced.
            return null;
        }


        #endregion
        #endregion

        #region  4.1.2 批量合集

        #region  1 批量准备
        /// <summary>
        /// 准备参数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void zbcs准备参数(SQLiteCommand cmd, SQLiteConnection conn, SQLiteTransaction 事务, string sql, SQLiteParameter[] cmdParms)
        {
        }
        #endregion

        #endregion
        #endregion

        #region  4.2 子功能
        #region  4.2.1 增

        #region  1增 批量操作增加一行
        /// <summary>
        /// 批量操作增加一行
        /// </summary>
        public static class z1增
        {
            /// <summary>
            /// (1)批量增加全部列数据一行的信息
            /// </summary>
            /// <param name="表名"></param>
            /// <param name="对象"></param>
            /// <param name="id列标题_排除列标题">排除第N列标题
            /// ，默认排除id的列</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void plzb批量准备<T>(string 表名, object 对象, string id列标题_排除列标题 = "id")
            {
            }
        }
        #endregion
        #endregion

        #region  4.2.2 改
        #region  4.第二章       批量操作改

        #region 批量读数据库
        #region g1改
        /// <summary>
        /// Nested static class reached as sjkall数据库.g1改; like those in z1增, its methods have empty
        /// bodies and return at once, so the single-value, array, generic-object and list forms
        /// write nothing and need no open connection or transaction.
        /// </summary>
        public static class g1改
        {
            #region 1改一个对象
            /// <summary>
            /// 普通批量更新数据库里的表   1）改1个
            /// </summary>
            /// <param name="表名">表名</param>
            /// <param name="id">更新表的id</param>
            /// <param name="列标题">列标题</param>
            /// <param name="待更新数据">被更新的数据</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void plzb1批量准备(string 表名, object id, string 列标题, object 待更新数据)
            {
            }
            #endregion
            #region 1改多个
            /// <summary>
            /// 普通批量更新数据库里的表         （2）改多个
            /// </summary>
            /// <param name="表名">函数的表名</param>
            /// <param name="id">函数的更新ID</param>
            /// <param name="列标题数组">函数的更新列标题</param>
            /// <param name="待更新数据数组">函数的更新数据</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void plzb1批量准备_数组(string 表名, object id, string[] 列标题数组, string[] 待更新数据数组)
            {
            }
            #endregion

            #region  3 通过泛型反射实现批量更新数据库中的表

            #region gengxin 更新


            /// <summary>
            /// 数据库批量更新改1个对象
            /// </summary>
            /// <param name="表名">表名</param>
            /// <param name="被更新的对象">实体类</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void plzbdx批量准备_对象<类名>(string 表名, 类名 被更新的对象)
            {
            }


            /// <summary>
            /// 普通批量更新数据库
            /// </summary>
            /// <param name="表名"></param>
            /// <param name="被更新的数列"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void plzbsl批量准备_数列<类名>(string 表名, List<类名> 被更新的数列)
            {
            }
            #endregion

            #endregion
        }
        #endregion

        #endregion
        #endregion
        #endregion

        #region 4.2.3 批量执行
        #region  3.批量循环外执行
        /// <summary>
        /// 普通批准备准备数据库
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plzb1批量准备_循环外()
        {
        }
        /// <summary>
        /// 普通批量准备sql语句
        /// </summary>
        /// <param name="sql"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plzbzxsql批量准备执行sql(string sql)
        {
        }

        /// <summary>
        /// 普通批量准备sql集合
        /// </summary>
        /// <param name="sql"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plzbzxsql批量准备执行sql(params string[] sql)
        {
        }

        /// <summary>
        /// 普通批量2 更新数据库里的表
        /// </summary>
        /// <param name="对象"></param>
        /// <param name="id列标题_排除列标题"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plgx批量更新<T>(Object 对象, string id列标题_排除列标题)
        {
        }

        /// <summary>
        /// 普通批量了执行_循环外
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plzx批量执行_循环外()
        {
        }
        #endregion
        #endregion

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// 数据库类型
        ///  0.mdb（access数据库）
        ///  1.sqlite
        /// </summary>
        public enum sjklx数据库类型
        {
            /// <summary>
            /// 在调用时加入：db
            /// </summary>
            mdb,
            /// <summary>
            /// 在调用时加入：数据库所用的GUID码
            /// </summary>
            sqlite
        }

        #endregion
    }
}
