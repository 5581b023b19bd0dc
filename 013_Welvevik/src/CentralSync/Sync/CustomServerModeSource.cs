/*
 * Builds a DevExpress LINQ server-mode source that holds a connection string, table name and
 * logger for later use.
 */
using System.Data.SqlClient;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;

namespace Welvevik.CentralSync.Sync
{
    public class CustomServerModeSource : LinqServerModeSource
    {
        private readonly string _connectionString;
        private readonly string _tableName;
        private readonly ThreadSafeLogger _logger;

        public CustomServerModeSource(string connectionString, string tableName, ThreadSafeLogger logger)
        {
            _connectionString = connectionString;
            _tableName = tableName;
            _logger = logger;
            // Rows are identified by the member named CompositeKey, which the source uses as each
            // row's unique key.
            KeyExpression = "CompositeKey";
        }
    }
}
