/*
 * Stand-in for the SqlSugar ORM (see README.md), written from InferService's calls. SQL Server does
 * not run here, so each catalog of a connection string is served from the SQLite file
 * <Data Source>/<Initial Catalog>.db, with T-SQL's LEN registered on every connection.
 */
using System.Data.Common;
using System.Linq.Expressions;
using Microsoft.Data.Sqlite;

namespace SqlSugar
{
    public enum DbType
    {
        SqlServer
    }

    public enum InitKeyType
    {
        Attribute
    }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
        public InitKeyType InitKeyType { get; set; }
        public string ConfigId { get; set; }
    }

    /// <summary>
    /// Holds several connection configs; every query goes to the one ChangeDatabase chose last, the
    /// first config until then. Each query opens its own connection and closes it when done.
    /// </summary>
    public class SqlSugarClient
    {
        private readonly List<ConnectionConfig> _configs;
        private ConnectionConfig _current;

        public SqlSugarClient(List<ConnectionConfig> configs)
        {
            _configs = configs;
            _current = configs[0];
            Ado = new AdoProvider(this);
        }

        public AdoProvider Ado { get; }

        public void ChangeDatabase(string configId)
        {
            _current = _configs.First(t => t.ConfigId == configId);
        }

        public SugarQueryable<T> Queryable<T>(string shortName = null)
        {
            return new SugarQueryable<T>(this, shortName);
        }

        /// <summary>
        /// Inner join of two entities on the given condition.
        /// </summary>
        public SugarQueryable<T, T2> Queryable<T, T2>(Expression<Func<T, T2, bool>> joinExpression)
        {
            return new SugarQueryable<T, T2>(this, joinExpression);
        }

        internal SqliteConnection Open()
        {
            var server = new DbConnectionStringBuilder { ConnectionString = _current.ConnectionString };
            var file = Path.Combine(server["Data Source"].ToString(), server["Initial Catalog"] + ".db");
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadOnly }.ToString());
            connection.Open();
            // T-SQL's LEN leaves trailing spaces out of the count.
            connection.CreateFunction("LEN", (string text) => text?.TrimEnd().Length);
            return connection;
        }
    }

    public class AdoProvider
    {
        private readonly SqlSugarClient _db;

        internal AdoProvider(SqlSugarClient db)
        {
            _db = db;
        }

        /// <summary>
        /// The first column of the first row as text; "" when there is none.
        /// </summary>
        public string GetString(string sql)
        {
            using var connection = _db.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            return Convert.ToString(command.ExecuteScalar());
        }
    }
}
