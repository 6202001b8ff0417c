/*
 * A static SQLite helper, sjkall数据库, on System.Data.SQLite. csh初始化_配置连接字符串 sets 连接字符串 from a
 * database name: 名.db in the program's folder for sqlite, the Jet OLEDB string of 名.mdb there for mdb
 * (only the string: the queries here are SQLite's). Each query opens its own connection from 连接字符串
 * and takes its values as parameters; the reader closes its connection when it is closed. sfcz是否存在
 * and qzdlsj取指定列数据 read the table named by bm表名. The batch runs on one connection and transaction:
 * plzb1批量准备_循环外 opens and begins (sjklj数据库连接, sw事务), each z1增 / g1改 / plzbzxsql / plgx call
 * inside the loop runs one prepared statement in it, plzx批量执行_循环外 commits and closes. dk打开 and
 * gb关闭 are extension methods on IDbConnection. Every accessor and method is marked NoInlining, so each
 * one keeps its own stack frame.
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
        /// Backing slot of 连接字符串.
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
                return _lianjiezifuc;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _lianjiezifuc = value;
            }
        }
        #endregion
        #region SaveDataToAccess FUNC

        /// <summary>
        /// Backing slot of bm表名.
        /// </summary>
        private static string _biaoMingzifuc;

        /// <summary>
        /// Backing slot of sw事务: the batch's transaction.
        /// </summary>
        private static SQLiteTransaction _sw;
        /// <summary>
        /// Backing slot of sjklj数据库连接: the batch's connection.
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
                return _biaoMingzifuc;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _biaoMingzifuc = value;
            }
        }
        /// <summary>
        /// sjk_sw事务
        /// </summary>
        public static SQLiteTransaction sw事务
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _sw; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _sw = value; }
        }
        /// <summary>
        /// 数据库连接
        /// </summary>
        public static SQLiteConnection sjklj数据库连接
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _lj; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _lj = value; }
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
            连接字符串 = 数据库类型 == sjklx数据库类型.sqlite
                ? "Data Source=" + 模块.dg脚本.c此脚本所在目录 + 数据库名_不带mdb + ".db"
                : "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + 模块.dg脚本.c此脚本所在目录 + 数据库名_不带mdb + ".mdb";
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
            if (数据库连接.State != ConnectionState.Open)
            {
                数据库连接.Open();
            }
        }
        /// <summary>
        /// 普通等数据库连接  关闭
        /// </summary>
        /// <param name="数据库连接"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void gb关闭(this System.Data.IDbConnection 数据库连接)
        {
            数据库连接.Close();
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
            return zxcx执行查询_返回数组<T>("SELECT DISTINCT [" + 列标题 + "] FROM [" + bm表名 + "]", 列标题);
        }
        /// <summary>
        /// 查询出一个对象的数据
        /// </summary>
        /// <param name="rd"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList qcygdx取出一个对象的数据<T>(this SQLiteDataReader rd)
        {
            // The reader moves on one row and stays open: the caller still owns it.
            ArrayList 数据 = new ArrayList();
            if (rd.Read())
            {
                for (int i = 0; i < rd.FieldCount; i++)
                {
                    数据.Add(rd[i]);
                }
            }
            return 数据;
        }
        /// <summary>
        /// 查询出多个对象的数据
        /// </summary>
        /// <param name="rd"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Dictionary<string, object>> qczd取出字典_数列_有问题<T>(this SQLiteDataReader rd)
        {
            // One dictionary (column name → value) per row left in the reader; the reader stays open.
            List<Dictionary<string, object>> 数列 = new List<Dictionary<string, object>>();
            while (rd.Read())
            {
                Dictionary<string, object> 字典 = new Dictionary<string, object>();
                for (int i = 0; i < rd.FieldCount; i++)
                {
                    字典[rd.GetName(i)] = rd[i];
                }
                数列.Add(字典);
            }
            return 数列;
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
            return cz查找(列标题, 被查找文本);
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
            return cz查找(列标题, 被查找数字);
        }

        /// <summary>
        /// 表 bm表名 的 列标题 列中是否有 值
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool cz查找(string 列标题, object 值)
        {
            return Convert.ToInt64(zxcx执行查询_返回首行首列数据("SELECT COUNT(*) FROM [" + bm表名 + "] WHERE [" + 列标题 + "] = @值", new SQLiteParameter("@值", 值))) > 0;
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
            return zx执行(SQLString, cmdParms, 命令 => 命令.ExecuteNonQuery());
        }

        /// <summary>
        /// 在自己的连接上准备 SQLString 并执行 执行函数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static T zx执行<T>(string SQLString, SQLiteParameter[] cmdParms, Func<SQLiteCommand, T> 执行函数)
        {
            using (SQLiteConnection 连接 = new SQLiteConnection(连接字符串))
            using (SQLiteCommand 命令 = new SQLiteCommand())
            {
                zbcs准备参数(命令, 连接, null, SQLString, cmdParms);
                return 执行函数(命令);
            }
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
            return zx执行(SQLString, cmdParms, 命令 => 命令.ExecuteScalar());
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
            // Closing the reader closes its connection.
            SQLiteCommand 命令 = new SQLiteCommand();
            zbcs准备参数(命令, new SQLiteConnection(连接字符串), null, SQLString, cmdParms);
            return 命令.ExecuteReader(CommandBehavior.CloseConnection);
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
            return zx执行(SQLString, cmdParms, 命令 =>
            {
                DataSet 临时数据库 = new DataSet();
                new SQLiteDataAdapter(命令).Fill(临时数据库);
                return 临时数据库;
            });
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
            return zxcx执行查询_返回临时数据库(SQLString, cmdParms).Tables[0];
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
            DataRowCollection 行集 = zxcx执行查询_返回临时表(SQLString).Rows;
            T[] 数组 = new T[行集.Count];
            for (int i = 0; i < 数组.Length; i++)
            {
                数组[i] = (T)Convert.ChangeType(行集[i][列标题], typeof(T));
            }
            return 数组;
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
            conn.dk打开();
            cmd.Connection = conn;
            cmd.Transaction = 事务;
            cmd.CommandText = sql;
            if (cmdParms != null)
            {
                cmd.Parameters.AddRange(cmdParms);
            }
        }

        /// <summary>
        /// 在批量的连接和事务中执行一条准备好的语句
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void plzx批量执行(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteCommand 命令 = new SQLiteCommand())
            {
                zbcs准备参数(命令, sjklj数据库连接, sw事务, sql, cmdParms);
                命令.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 类型 的公开属性，除去 排除列标题
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static System.Reflection.PropertyInfo[] sx属性_排除(Type 类型, string 排除列标题)
        {
            return Array.FindAll(类型.GetProperties(), 属性 => 属性.Name != 排除列标题);
        }

        /// <summary>
        /// 批量中更新 表名 里 id列标题 为 id 的行：列标题数组 的列设为 待更新数据数组
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void gx更新(string 表名, string id列标题, object id, string[] 列标题数组, object[] 待更新数据数组)
        {
            SQLiteParameter[] 参数 = new SQLiteParameter[列标题数组.Length + 1];
            string[] 设置 = new string[列标题数组.Length];
            for (int i = 0; i < 列标题数组.Length; i++)
            {
                设置[i] = "[" + 列标题数组[i] + "] = @p" + i;
                参数[i] = new SQLiteParameter("@p" + i, 待更新数据数组[i]);
            }
            参数[列标题数组.Length] = new SQLiteParameter("@id", id);
            plzx批量执行("UPDATE [" + 表名 + "] SET " + string.Join(", ", 设置) + " WHERE [" + id列标题 + "] = @id", 参数);
        }

        /// <summary>
        /// 批量中按 对象 的属性（除 id列标题）更新 表名 里 id 相同的行
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void gxdx更新对象(string 表名, Type 类型, object 对象, string id列标题)
        {
            System.Reflection.PropertyInfo[] 属性 = sx属性_排除(类型, id列标题);
            gx更新(表名, id列标题, 类型.GetProperty(id列标题).GetValue(对象, null),
                Array.ConvertAll(属性, 一个 => 一个.Name), Array.ConvertAll(属性, 一个 => 一个.GetValue(对象, null)));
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
                System.Reflection.PropertyInfo[] 属性 = sx属性_排除(typeof(T), id列标题_排除列标题);
                string[] 列 = new string[属性.Length];
                SQLiteParameter[] 参数 = new SQLiteParameter[属性.Length];
                for (int i = 0; i < 属性.Length; i++)
                {
                    列[i] = "[" + 属性[i].Name + "]";
                    参数[i] = new SQLiteParameter("@p" + i, 属性[i].GetValue(对象, null));
                }
                plzx批量执行("INSERT INTO [" + 表名 + "] (" + string.Join(", ", 列) + ") VALUES (" + string.Join(", ", Array.ConvertAll(参数, 一个 => 一个.ParameterName)) + ")", 参数);
            }
        }
        #endregion
        #endregion

        #region  4.2.2 改
        #region  4.第二章       批量操作改

        #region 批量读数据库
        #region g1改
        /// <summary>
        /// Nested static class reached as sjkall数据库.g1改: the single-value, array, generic-object and
        /// list forms update rows by their id column "id" inside the open batch.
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
                gx更新(表名, "id", id, new[] { 列标题 }, new[] { 待更新数据 });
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
                gx更新(表名, "id", id, 列标题数组, 待更新数据数组);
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
                gxdx更新对象(表名, typeof(类名), 被更新的对象, "id");
            }


            /// <summary>
            /// 普通批量更新数据库
            /// </summary>
            /// <param name="表名"></param>
            /// <param name="被更新的数列"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void plzbsl批量准备_数列<类名>(string 表名, List<类名> 被更新的数列)
            {
                foreach (类名 对象 in 被更新的数列)
                {
                    plzbdx批量准备_对象(表名, 对象);
                }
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
            sjklj数据库连接 = new SQLiteConnection(连接字符串);
            sjklj数据库连接.dk打开();
            sw事务 = sjklj数据库连接.BeginTransaction();
        }
        /// <summary>
        /// 普通批量准备sql语句
        /// </summary>
        /// <param name="sql"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plzbzxsql批量准备执行sql(string sql)
        {
            plzx批量执行(sql);
        }

        /// <summary>
        /// 普通批量准备sql集合
        /// </summary>
        /// <param name="sql"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plzbzxsql批量准备执行sql(params string[] sql)
        {
            foreach (string 一条 in sql)
            {
                plzx批量执行(一条);
            }
        }

        /// <summary>
        /// 普通批量2 更新数据库里的表
        /// </summary>
        /// <param name="对象"></param>
        /// <param name="id列标题_排除列标题"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plgx批量更新<T>(Object 对象, string id列标题_排除列标题)
        {
            gxdx更新对象(bm表名, typeof(T), 对象, id列标题_排除列标题);
        }

        /// <summary>
        /// 普通批量了执行_循环外
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void plzx批量执行_循环外()
        {
            sw事务.Commit();
            sjklj数据库连接.gb关闭();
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
