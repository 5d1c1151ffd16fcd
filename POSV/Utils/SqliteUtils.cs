/*
 * Runs raw SQL text on the local SQLite database, opening a fresh connection for each call.
 * Statements can be run one at a time, as a single transaction from a queue, or as a query that
 * fills a DataSet.
 */
using System.Collections.Concurrent;
using System.Data;
using System.Data.SQLite;

namespace POSV.Utils
{
    /// <summary>
    /// 直接在本地数据库上执行SQL文本(不做参数解析)
    /// </summary>
    public class SqliteUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private static SQLiteConnection Open()
        {
            var conn = new SQLiteConnection(Global.Instance.SQLiteConnectionString);
            conn.Open();
            return conn;
        }

        public static int Execute(string sql)
        {
            using (var conn = Open())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                // Returns the number of rows changed.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中按队列顺序执行,任一条失败则全部回滚并抛出
        /// </summary>
        public static void ExecuteTransaction(ConcurrentQueue<string> queue)
        {
            using (var conn = Open())
            using (var trans = conn.BeginTransaction())
            {
                // Enumerating a ConcurrentQueue walks a snapshot without dequeuing, so the
                // statements stay in the queue after commit or failure.
                foreach (var sql in queue)
                {
                    try
                    {
                        using (var cmd = new SQLiteCommand(sql, conn, trans))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        logger.Error("事务执行失败:{0}", sql);
                        // Rolls back the earlier statements, then rethrows the original exception
                        // to the caller.
                        trans.Rollback();
                        throw;
                    }
                }
                // Commit runs only if every statement succeeded; an empty queue commits nothing.
                trans.Commit();
            }
        }

        public static DataSet Query(string sql, string tableName)
        {
            var ds = new DataSet();
            using (var conn = Open())
            using (var adapter = new SQLiteDataAdapter(sql, conn))
            {
                // The results land in a table named tableName; a second call to Fill would append
                // rows to the same table.
                adapter.Fill(ds, tableName);
            }
            return ds;
        }
    }
}
