/*
 * Passes the connection string, database type and provider factory unchanged to NPoco's Database,
 * adding no behaviour of its own.
 */
using NPoco;
using System.Data.Common;

namespace POSV.Sqlite
{
    /// <summary>
    /// 本地SQLite数据库
    /// </summary>
    public class PosDatabase : Database
    {
        public PosDatabase(string connectionString, DatabaseType databaseType, DbProviderFactory provider)
            : base(connectionString, databaseType, provider)
        {
        }
    }
}
