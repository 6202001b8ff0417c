/*
 * Runs SQL text against OleDb connections, such as Access databases, and returns an affected-row
 * count, the first cell, a data reader or a DataSet. Every public method creates a new
 * OleDbCommand and passes it to PrepareCommand. That method rejects empty SQL, opens the
 * connection if it is closed, binds an optional transaction, attaches parameters and reports
 * through mustCloseConnection whether this call opened the connection. The overloads differ only
 * in where the connection comes from: a connection string (a new connection per call), a caller's
 * OleDbConnection, or an OleDbTransaction, which supplies its own Connection. Non-query and scalar
 * methods let exceptions escape, while reader and DataSet methods return null when execution
 * fails.
 */
namespace AccessHelper
{
    using System;
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// Static-only helper: the private constructor below stops instances, so every call goes
    /// through the static methods and no state is shared between calls.
    /// </summary>
    public class Access
    {
        /// <summary>
        /// Passed only to the private ExecuteReader overload to choose how the connection ends.
        /// Internal ties the connection's lifetime to the reader, and External leaves the
        /// connection open after the reader closes.
        /// </summary>
        private enum ConnectionOwnership
        {
            Internal,
            External
        }

        /// <summary>
        /// Private so that the class cannot be instantiated; it has no instance members to use.
        /// </summary>
        private Access()
        {
        }

        /// <summary>
        /// Shared setup for every execute method, and it must run before the command executes. It
        /// sets mustCloseConnection to true only when it had to open the connection itself. Each
        /// caller then closes the connection only in that case, so a connection the caller opened
        /// stays open. The command is always plain text, and any parameters are attached in array
        /// order.
        /// </summary>
        private static void PrepareCommand(OleDbCommand command, OleDbConnection connection, OleDbTransaction transaction, string commandText, OleDbParameter[] commandParameters, out bool mustCloseConnection)
        {
            // A null or zero-length string throws ArgumentNullException before any connection is
            // touched. A string of only spaces passes this check and fails later in the provider.
            if (commandText == null || commandText.Length == 0)
            {
                throw new ArgumentNullException("commandText");
            }
            // An already open connection belongs to the caller, so the flag stays false and the
            // calling method leaves the connection open.
            if (connection.State == ConnectionState.Open)
            {
                mustCloseConnection = false;
            }
            else
            {
                mustCloseConnection = true;
                // The connection is opened here, before the transaction check below. Any failure
                // to open escapes to the caller, even from the reader and DataSet methods, because
                // those call this method outside their try blocks.
                connection.Open();
            }
            command.Connection = connection;
            command.CommandText = commandText;
            if (transaction != null)
            {
                // A transaction that has been committed or rolled back has a null Connection, so
                // such a transaction is rejected here instead of being attached.
                if (transaction.Connection == null)
                {
                    throw new ArgumentException("此事务已被回滚或提交，请提供一个开放的事务.", "transaction");
                }
                command.Transaction = transaction;
            }
            // Always Text: stored procedures or table names passed as commandText are not handled
            // by this helper.
            command.CommandType = CommandType.Text;
            // A null array means no parameters. Null entries inside a non-null array are skipped
            // by AttachParameters.
            if (commandParameters != null)
            {
                AttachParameters(command, commandParameters);
            }
        }

        /// <summary>
        /// 将参数数组添加到命令对象中，未赋值的输入输出参数使用DBNull
        /// </summary>
        /// <param name="command">命令对象</param>
        /// <param name="commandParameters">参数数组</param>
        private static void AttachParameters(OleDbCommand command, OleDbParameter[] commandParameters)
        {
            // OleDb binds parameters by position, not by name, so the order of this array must
            // match the order of the ? placeholders in commandText.
            foreach (OleDbParameter p in commandParameters)
            {
                if (p == null)
                    continue;
                // Only InputOutput parameters are changed. An Input parameter left with a null
                // Value is added unchanged.
                if (p.Direction == ParameterDirection.InputOutput && p.Value == null)
                    p.Value = DBNull.Value;
                // The caller's own parameter objects are added, not copies. The execute methods
                // call Parameters.Clear afterwards, so the same objects can later be added to
                // another command.
                command.Parameters.Add(p);
            }
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，返回受影响的行数
        /// </summary>
        /// <param name="connectionstring">数据库连接字符串</param>
        /// <param name="commandText">Sql批量处理语句</param>
        /// <returns>返回一个整数表示受影响的行数</returns>
        public static int ExecuteNonQuery(string connectionstring, string commandText)
        {
            // Each call creates its own connection. That connection starts closed, so
            // PrepareCommand opens it, and the using block disposes it even if execution throws.
            OleDbCommand command = new OleDbCommand();

            using (OleDbConnection connection = new OleDbConnection(connectionstring))
            {
                bool mustCloseConnection = false;
                PrepareCommand(command, connection, null, commandText, null, out mustCloseConnection);
                // For UPDATE, INSERT and DELETE this returns the number of rows changed; for other
                // statements ADO.NET reports -1. Exceptions are not caught here.
                int returnValue = command.ExecuteNonQuery();
                if (mustCloseConnection)
                    connection.Close();

                return returnValue;
            }
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行带参数的SQL语句，返回受影响的行数
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="commandText">Sql批量处理语句</param>
        /// <param name="commandParameters">Sql批量处理中用到的参数值</param>
        /// <returns>返回一个整数表示受影响的行数</returns>
        public static int ExecuteNonQuery(string connectionString, string commandText, params OleDbParameter[] commandParameters)
        {
            // Same as the overload above, but parameterized. The parameters are detached after
            // execution so the caller can reuse them.
            OleDbCommand command = new OleDbCommand();
            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                bool mustCloseConnection = false;
                PrepareCommand(command, cn, null, commandText, commandParameters, out mustCloseConnection);
                try
                {
                    int val = command.ExecuteNonQuery();
                    if (mustCloseConnection)
                        cn.Close();
                    return val;
                }
                finally
                {
                    // Detaches the caller's parameter objects from this command, even when it
                    // failed. A parameter still held by one command's collection cannot be added
                    // to another command's collection.
                    command.Parameters.Clear();
                }
            }
        }



        /// <summary>
        /// Runs unparameterized SQL on the caller's connection. If the connection was closed on
        /// entry, it is opened and closed again around the statement. If it was already open, it is
        /// left open. Example: a closed connection yields mustCloseConnection true, so it is closed
        /// before the count is returned, or the error passed on.
        /// </summary>
        public static int zx执行_返回受影响行数(OleDbConnection connection, string commandText)
        {
            //创建一个OleDbCommand对象

            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            PrepareCommand(command, connection, null, commandText, null, out mustCloseConnection);

            //调用cmd已经定义好的ExecuteNonquery方法，返回相应的int型结果
            try
            {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                command.Parameters.Clear();
                if (mustCloseConnection)
                    connection.Close();
            }
        }

        /// <summary>
        /// 执行Sql返回影响的行数
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="commandText">Sql批量处理语句</param>
        /// <param name="commandParameters">Sql批量处理中用到的参数值</param>
        /// <returns>返回一个整数表示受影响的行数</returns>
        public static int ExecuteNonQuery(OleDbConnection connection, string commandText, params OleDbParameter[] commandParameters)
        {
            // Works like the connection-string overload, but the connection object outlives the
            // call. The connection is closed only if this call opened it, also when execution
            // throws, and it is never disposed here.
            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            PrepareCommand(command, connection, null, commandText, commandParameters, out mustCloseConnection);
            try
            {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                command.Parameters.Clear();
                if (mustCloseConnection)
                    connection.Close();
            }
        }

        /// <summary>
        /// 执行Sql返回影响的行数
        /// </summary>
        /// <param name="transaction">连接事务对象</param>
        /// <param name="commandText">Sql批量处理语句</param>
        /// <returns>返回一个整数表示受影响的行数</returns>
        public static int ExecuteNonQuery(OleDbTransaction transaction, string commandText)
        {
            // Runs inside the caller's transaction on that transaction's connection. The
            // connection is never closed here, because the caller still has to commit or roll back
            // on it.
            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            PrepareCommand(command, transaction.Connection, transaction, commandText, null, out mustCloseConnection);
            int returnValue = command.ExecuteNonQuery();
            command.Parameters.Clear();
            return returnValue;
        }

        /// <summary>
        /// 执行Sql返回影响的行数
        /// </summary>
        /// <param name="transaction">连接事务对象</param>
        /// <param name="commandText">Sql批量处理语句</param>
        /// <param name="commandParameters">Sql批量处理语句一起的参数化值</param>
        /// <returns>返回一个整数表示受影响的行数</returns>
        public static int ExecuteNonQuery(OleDbTransaction transaction, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized form of the transaction overload above. The connection and the
            // transaction stay entirely under the caller's control.
            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            PrepareCommand(command, transaction.Connection, transaction, commandText, commandParameters, out mustCloseConnection);
            int returnValue = command.ExecuteNonQuery();
            command.Parameters.Clear();
            return returnValue;
        }

        /// <summary>
        /// 在指定数据库连接字符串执行SQL语句，并返回第一行第一列
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>object</returns>
        public static object ExecuteScalar(string connectionString, string commandText)
        {
            // Returns the first column of the first row. ExecuteScalar yields null when there are
            // no rows and DBNull when that cell is empty, so callers must handle both before
            // converting the result.
            OleDbCommand cmd = new OleDbCommand();
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                bool mustCloseConnection = false;
                PrepareCommand(cmd, connection, null, commandText, null, out mustCloseConnection);
                object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                if (mustCloseConnection)
                    connection.Close();
                return val;
            }
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，并返回第一行第一列
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">SQL语句的参数</param>
        /// <returns>object</returns>
        public static object ExecuteScalar(string connectionString, string commandText, params OleDbParameter[] commandParameters)
        {
            // No explicit Close here. The end of the using block disposes the new connection, and
            // disposing closes it.
            OleDbCommand cmd = new OleDbCommand();

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                bool mustCloseConnection = false;
                PrepareCommand(cmd, cn, null, commandText, commandParameters, out mustCloseConnection);
                object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <summary>
        /// Unparameterized scalar query on the caller's connection. It follows the same
        /// open-and-close rule as zx执行_返回受影响行数.
        /// </summary>
        public static object zx执行_返回一行一列(OleDbConnection connection, string commandText)
        {

            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            PrepareCommand(command, connection, null, commandText, null, out mustCloseConnection);
            try
            {
                object returnValue = command.ExecuteScalar();
                return returnValue;
            }
            finally
            {
                command.Parameters.Clear();
                if (mustCloseConnection)
                    connection.Close();
            }
        }

        /// <summary>
        /// 用现有的数据库连接执行一个SQL语句，返回第一行第一列
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="commandText">Sql批量处理语句</param>
        /// <param name="commandParameters">Sql批量处理语句一起的参数化值</param>
        /// <returns>object</returns>
        public static object ExecuteScalar(OleDbConnection connection, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized scalar query on the caller's connection. The connection is closed only
            // when this call opened it, also when the query throws.
            OleDbCommand cmd = new OleDbCommand();

            bool mustCloseConnection = false;
            PrepareCommand(cmd, connection, null, commandText, commandParameters, out mustCloseConnection);
            try
            {
                object val = cmd.ExecuteScalar();
                return val;
            }
            finally
            {
                cmd.Parameters.Clear();
                if (mustCloseConnection)
                    connection.Close();
            }
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，并返回第一行第一列
        /// </summary>
        /// <param name="transaction">连接事务</param>
        /// <param name="commandText">SQL语句</param>
        /// <returns>object</returns>
        public static object ExecuteScalar(OleDbTransaction transaction, string commandText)
        {
            // Scalar query inside the caller's transaction. The connection is never closed here.
            OleDbCommand cmd = new OleDbCommand();
            bool mustCloseConnection = false;
            PrepareCommand(cmd, transaction.Connection, transaction, commandText, null, out mustCloseConnection);
            object val = cmd.ExecuteScalar();
            cmd.Parameters.Clear();
            return val;
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，并返回第一行第一列
        /// </summary>
        /// <param name="transaction">连接事务</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>object</returns>
        public static object ExecuteScalar(OleDbTransaction transaction, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized scalar query inside a transaction. The connection and the transaction
            // are left open for the caller.
            OleDbCommand cmd = new OleDbCommand();
            bool mustCloseConnection = false;
            PrepareCommand(cmd, transaction.Connection, transaction, commandText, commandParameters, out mustCloseConnection);
            object val = cmd.ExecuteScalar();
            cmd.Parameters.Clear();
            return val;
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，并返回 OleDbDataReader对象
        /// </summary>
        /// <param name="connection">数据库连接对象</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>返回一个 OleDbDataReader 对象，当执行出错时返回 null</returns>
        private static OleDbDataReader ExecuteReader(OleDbConnection connection, string commandText, OleDbParameter[] commandParameters, ConnectionOwnership connectionOwnership)
        {
            // Shared reader logic in which the ownership argument picks the command behavior. With
            // Internal, closing the returned reader also closes the connection. With External, the
            // connection survives the reader. Any execution error is swallowed and the method
            // returns null.
            OleDbCommand command = new OleDbCommand();
            bool mustCloseConnection = false;
            PrepareCommand(command, connection, null, commandText, commandParameters, out mustCloseConnection);
            OleDbDataReader dr = null;
            try
            {
                if (connectionOwnership == ConnectionOwnership.Internal)
                {
                    // CommandBehavior.CloseConnection moves the job of closing the connection to
                    // the reader, so the caller must close or dispose the reader to release the
                    // connection.
                    dr = command.ExecuteReader(CommandBehavior.CloseConnection);
                }
                else
                {
                    dr = command.ExecuteReader();
                }
                // Parameters can be detached once the reader exists; the reader does not need the
                // command's parameter collection to keep reading.
                command.Parameters.Clear();
            }
            catch
            {
                // On failure, the connection is closed only if this call opened it. dr is non-null
                // here only when the exception came after ExecuteReader returned.
                if (mustCloseConnection)
                    connection.Close();
                if (dr != null)
                    dr.Close();
                dr = null;
            }
            return dr;
        }

        /// <summary>
        /// Always uses CloseConnection, even when the caller's connection was already open on
        /// entry. Closing the returned reader therefore closes the caller's connection too. It
        /// returns null if execution fails.
        /// </summary>
        public static OleDbDataReader zx执行_返回reader(OleDbConnection connection, string commandText)
        {
            //创建一个OleDbCommand对象

            OleDbCommand command = new OleDbCommand();

            OleDbDataReader returnReader = null;
            bool mustCloseConnection = false;
            PrepareCommand(command, connection, null, commandText, null, out mustCloseConnection);
            try
            {
                // Once this succeeds, the reader controls the connection's lifetime, and this
                // method does not close the connection on the success path.
                returnReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                command.Parameters.Clear();
            }
            catch
            {
                // Closes the connection only if this call opened it, then returns null instead of
                // rethrowing the error.
                if (mustCloseConnection)
                    connection.Close();
                if (returnReader != null)
                    returnReader.Close();
                returnReader = null;
            }
            return returnReader;

        }


        /// <summary>
        ///用指定的数据库链接执行SQL语句，返回 OleDbDataReader对象
        /// </summary>
        /// <param name="connection">数据库链接</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">SQL语句的参数</param>
        /// <returns>OleDbDataReader对象</returns>
        public static OleDbDataReader ExecuteReader(OleDbConnection connection, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized counterpart of zx执行_返回reader, with the same CloseConnection behavior.
            // Closing the reader closes the caller's connection, whoever opened it.
            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            PrepareCommand(command, connection, null, commandText, commandParameters, out mustCloseConnection);
            OleDbDataReader dr = null;
            try
            {
                dr = command.ExecuteReader(CommandBehavior.CloseConnection);
                command.Parameters.Clear();
            }
            catch
            {
                if (mustCloseConnection)
                    connection.Close();
                if (dr != null)
                    dr.Close();
                dr = null;
            }
            return dr;
        }

        /// <summary>
        /// 用指定的数据库链接字符串执行SQL语句，返回 OleDbDataReader对象
        /// </summary>
        /// <param name="transaction">数据库事务类</param>
        /// <param name="commandText">SQL语句</param>
        /// <returns>OleDbDataReader对象</returns>
        public static OleDbDataReader ExecuteReader(OleDbTransaction transaction, string commandText)
        {
            // Runs without CloseConnection because the transaction still needs its connection
            // after the reader is closed. The caller must close the reader, and must still commit
            // and close the connection.
            OleDbCommand command = new OleDbCommand();
            bool mustCloseConnection = false;
            PrepareCommand(command, transaction.Connection, transaction, commandText, null, out mustCloseConnection);
            OleDbDataReader dr = null;
            try
            {
                dr = command.ExecuteReader();
                command.Parameters.Clear();
            }
            catch
            {
                // Only the reader is cleaned up on failure; the transaction's connection is left
                // open.
                if (dr != null)
                    dr.Close();
                dr = null;
            }
            return dr;
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，返回 OleDbDataReader对象
        /// </summary>
        /// <param name="transaction">数据库事务类</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">SQL语句的参数</param>
        /// <returns>OleDbDataReader对象</returns>
        public static OleDbDataReader ExecuteReader(OleDbTransaction transaction, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized reader inside a transaction. The connection is never closed here, even
            // on failure.
            OleDbCommand command = new OleDbCommand();
            bool mustCloseConnection = false;
            PrepareCommand(command, transaction.Connection, transaction, commandText, commandParameters, out mustCloseConnection);
            OleDbDataReader dr = null;
            try
            {
                dr = command.ExecuteReader();
                command.Parameters.Clear();
            }
            catch
            {
                if (dr != null)
                    dr.Close();
                dr = null;
            }
            return dr;
        }

        /// <summary>
        /// 用指定的数据库链接字符串执行SQL语句，返回 OleDbDataReader对象
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="commandText">SQL语句</param>
        /// <returns>OleDbDataReader对象</returns>
        public static OleDbDataReader ExecuteReader(string connectionString, string commandText)
        {
            // The connection is not wrapped in using, because it must outlive this method for the
            // reader to work. The connection lives until the caller closes the returned reader.
            OleDbCommand command = new OleDbCommand();

            OleDbConnection cn = new OleDbConnection(connectionString);

            bool mustCloseConnection = false;
            PrepareCommand(command, cn, null, commandText, null, out mustCloseConnection);
            OleDbDataReader dr = null;
            try
            {
                dr = command.ExecuteReader(CommandBehavior.CloseConnection);
                command.Parameters.Clear();
            }
            catch
            {
                if (mustCloseConnection)
                    cn.Close();
                if (dr != null)
                    dr.Close();
                // An execution error gives null. Errors from opening the connection or from empty
                // SQL are raised earlier in PrepareCommand and still escape to the caller.
                return null;
            }
            return dr;
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，返回 OleDbDataReader对象
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">SQL语句的参数</param>
        /// <returns>OleDbDataReader对象</returns>
        public static OleDbDataReader ExecuteReader(string connectionString, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized form of the overload above. It likewise hands the new connection's
            // lifetime to the returned reader.
            OleDbCommand command = new OleDbCommand();

            OleDbConnection cn = new OleDbConnection(connectionString);

            bool mustCloseConnection = false;
            PrepareCommand(command, cn, null, commandText, commandParameters, out mustCloseConnection);
            OleDbDataReader dr = null;
            try
            {
                dr = command.ExecuteReader(CommandBehavior.CloseConnection);
                command.Parameters.Clear();
            }
            catch
            {
                if (mustCloseConnection)
                    cn.Close();
                if (dr != null)
                    dr.Close();
                return null;
            }
            return dr;
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，返回DataSet
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="commandText">SQL语句</param>
        /// <returns>返回DataSet结果集，出错时返回 null</returns>
        public static DataSet ExecuteDataset(string connectionString, string commandText)
        {
            // The new connection is closed on entry, so the overload it calls opens and closes it.
            // The using block then disposes it. The result is null if the fill fails.
            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                return ExecuteDataset(cn, commandText);
            }
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行带参数的SQL语句，返回DataSet
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">SQL语句的参数</param>
        /// <returns>返回DataSet结果集，出错时返回 null</returns>
        public static DataSet ExecuteDataset(string connectionString, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized form that also delegates to the connection overload inside a using
            // block.
            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                return ExecuteDataset(cn, commandText, commandParameters);
            }
        }

        /// <summary>
        /// 用指定的数据库链接执行SQL语句，返回DataSet
        /// </summary>
        /// <param name="connection">数据库链接</param>
        /// <param name="commandText">SQL语句</param>
        /// <returns>返回DataSet结果集</returns>
        public static DataSet ExecuteDataset(OleDbConnection connection, string commandText)
        {
            // Fills a new DataSet through an OleDbDataAdapter on the prepared command. The
            // connection is closed only when this call opened it, on success and on failure alike.
            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;

            PrepareCommand(command, connection, null, commandText, null, out mustCloseConnection);
            OleDbDataAdapter da = new OleDbDataAdapter(command);

            DataSet ds = new DataSet();
            try
            {
                // Fill adds one DataTable for each result set, and the first table is named Table.
                // A query that returns no rows still gives a table with its columns and no rows.
                da.Fill(ds);
                command.Parameters.Clear();
                if (mustCloseConnection)
                    connection.Close();
            }
            catch
            {
                // Errors from Fill are swallowed and the method returns null. Callers must check
                // for null before reading Tables.
                if (mustCloseConnection)
                    connection.Close();
                if (da != null)
                    da.Dispose();
                ds = null;
            }
            return ds;
        }

        /// <summary>
        /// 用指定的数据库链接执行带参数的SQL语句，返回DataSet
        /// </summary>
        /// <param name="connection">数据库链接</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">SQL语句的参数</param>
        /// <returns>返回DataSet结果集</returns>
        public static DataSet ExecuteDataset(OleDbConnection connection, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized DataSet query on the caller's connection, with the same
            // close-if-opened rule and null-on-failure result.
            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;

            PrepareCommand(command, connection, null, commandText, commandParameters, out mustCloseConnection);
            OleDbDataAdapter da = new OleDbDataAdapter(command);

            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds);
                command.Parameters.Clear();
                if (mustCloseConnection)
                    connection.Close();
            }
            catch
            {
                if (mustCloseConnection)
                    connection.Close();
                if (da != null)
                    da.Dispose();
                ds = null;
            }
            return ds;
        }

        /// <summary>
        /// Fills a DataSet inside the caller's transaction. The connection stays open, unless
        /// PrepareCommand itself opened it.
        /// </summary>
        public static DataSet zx执行_返回dateset(OleDbTransaction transaction, string commandText)
        {

            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            OleDbDataAdapter da = null;
            DataSet returnDataSet = new DataSet();
            PrepareCommand(command, transaction.Connection, transaction, commandText, null, out mustCloseConnection);
            try
            {
                da = new OleDbDataAdapter(command);
                da.Fill(returnDataSet);
                command.Parameters.Clear();
                if (mustCloseConnection)
                    transaction.Connection.Close();
            }
            catch
            {
                // On failure the transaction's connection is closed only if this call opened it,
                // so the caller can still commit or roll back; the method returns null.
                if (mustCloseConnection)
                    transaction.Connection.Close();
                if (da != null)
                    da.Dispose();
                returnDataSet = null;
            }
            return returnDataSet;
        }

        /// <summary>
        /// 用指定的数据库连接字符串执行SQL语句，返回DataSet对象
        /// </summary>
        /// <param name="transaction">连接事务</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>返回DataSet对象</returns>
        public static DataSet ExecuteDataset(OleDbTransaction transaction, string commandText, params OleDbParameter[] commandParameters)
        {
            // Parameterized form of zx执行_返回dateset, with the same rule on a fill error.
            OleDbCommand command = new OleDbCommand();

            bool mustCloseConnection = false;
            OleDbDataAdapter da = null;
            DataSet returnDataSet = new DataSet();
            PrepareCommand(command, transaction.Connection, transaction, commandText, commandParameters, out mustCloseConnection);
            try
            {
                da = new OleDbDataAdapter(command);
                da.Fill(returnDataSet);
                command.Parameters.Clear();
                if (mustCloseConnection)
                    transaction.Connection.Close();
            }
            catch
            {
                if (mustCloseConnection)
                    transaction.Connection.Close();
                if (da != null)
                    da.Dispose();
                returnDataSet = null;
            }
            return returnDataSet;
        }
    }
}
