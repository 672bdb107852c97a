/*
 * Stand-in for the SqlSugar ORM (see README.md): the query builder, written from InferService's
 * calls. The string parts (AS, AddJoinInfo, Where with SQL text or conditional models, Select and
 * OrderBy with SQL text) are sent to SQLite, values from conditional models as parameters. The
 * lambda parts run in memory over the rows that query returns, by default the whole table.
 */
using System.Dynamic;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace SqlSugar
{
    /// <summary>
    /// Queryable&lt;object&gt; gives each row as a dynamic object whose members are the result's
    /// column names; an entity type gets its properties filled from the columns of the same name.
    /// </summary>
    public class SugarQueryable<T>
    {
        private readonly SqlSugarClient _db;
        private readonly string _shortName;
        private Func<IEnumerable<T>> _rows;
        private string _tableName;
        private string _select = "*";
        private readonly List<string> _joins = new List<string>();
        private readonly List<string> _wheres = new List<string>();
        private readonly List<string> _orderBys = new List<string>();
        private readonly List<string> _ignoreColumns = new List<string>();
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

        internal SugarQueryable(SqlSugarClient db, string shortName, Func<IEnumerable<T>> rows = null)
        {
            _db = db;
            _shortName = shortName;
            _tableName = typeof(T).GetCustomAttribute<SugarTable>()?.TableName ?? typeof(T).Name;
            _rows = rows ?? ReadRows;
        }

        public SugarQueryable<T> AS(string tableName)
        {
            _tableName = tableName;
            return this;
        }

        public SugarQueryable<T> AddJoinInfo(string tableName, string shortName, string joinWhere, JoinType type)
        {
            _joins.Add($"{type} JOIN {tableName} {shortName} ON {joinWhere}");
            return this;
        }

        public SugarQueryable<T> Where(string whereString)
        {
            _wheres.Add(whereString);
            return this;
        }

        public SugarQueryable<T> Where(List<IConditionalModel> conditionalModels)
        {
            _wheres.AddRange(conditionalModels.Select(ToSql));
            return this;
        }

        public SugarQueryable<T> Select(string selectString)
        {
            _select = selectString;
            return this;
        }

        public SugarQueryable<T> OrderBy(string orderByString)
        {
            _orderBys.Add(orderByString);
            return this;
        }

        public SugarQueryable<T> IgnoreColumns(Expression<Func<T, object>> columns)
        {
            _ignoreColumns.AddRange(((NewExpression)columns.Body).Members.Select(t => t.Name));
            return this;
        }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> expression)
        {
            var rows = _rows;
            var where = expression.Compile();
            _rows = () => rows().Where(where);
            return this;
        }

        public SugarQueryable<T> OrderBy(Expression<Func<T, object>> expression, OrderByType type = OrderByType.Asc)
        {
            var rows = _rows;
            var key = expression.Compile();
            _rows = () => type == OrderByType.Desc ? rows().OrderByDescending(key) : rows().OrderBy(key);
            return this;
        }

        public SugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression)
        {
            var rows = _rows;
            var select = expression.Compile();
            return new SugarQueryable<TResult>(_db, null, () => rows().Select(select));
        }

        public bool Any(Expression<Func<T, bool>> expression)
        {
            return _rows().Any(expression.Compile());
        }

        /// <summary>
        /// The first row, or the default when there is none.
        /// </summary>
        public T First()
        {
            return _rows().FirstOrDefault();
        }

        public List<T> ToList()
        {
            return _rows().ToList();
        }

        public Task<List<T>> ToListAsync()
        {
            // The query runs synchronously and a completed task is handed back, whereas SqlSugar's
            // ToListAsync reads from the database asynchronously.
            return Task.FromResult(ToList());
        }

        private string ToSql(IConditionalModel model)
        {
            if (model is ConditionalCollections collections)
            {
                var parts = collections.ConditionalList.Select((t, i) => (i == 0 ? "" : t.Key + " ") + ToSql(t.Value));
                return "(" + string.Join(" ", parts) + ")";
            }

            var condition = (ConditionalModel)model;
            switch (condition.ConditionalType)
            {
                case ConditionalType.Like:
                    return $"{condition.FieldName} LIKE {AddParameter("%" + condition.FieldValue + "%")}";
                case ConditionalType.In:
                    return $"{condition.FieldName} IN ({string.Join(",", condition.FieldValue.Split(',').Select(AddParameter))})";
                default:
                    var value = condition.FieldValueConvertFunc == null ? condition.FieldValue : condition.FieldValueConvertFunc(condition.FieldValue);
                    return $"{condition.FieldName} = {AddParameter(value)}";
            }
        }

        private string AddParameter(object value)
        {
            var name = "@p" + _parameters.Count;
            _parameters.Add(name, value);
            return name;
        }

        private IEnumerable<T> ReadRows()
        {
            var sql = $"SELECT {_select} FROM {_tableName} {_shortName} {string.Join(" ", _joins)}";
            if (_wheres.Count > 0)
            {
                sql += " WHERE " + string.Join(" AND ", _wheres.Select(t => "(" + t + ")"));
            }
            if (_orderBys.Count > 0)
            {
                sql += " ORDER BY " + string.Join(",", _orderBys);
            }

            using var connection = _db.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            foreach (var parameter in _parameters)
            {
                command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            }

            var list = new List<T>();
            using var reader = command.ExecuteReader();
            var properties = Enumerable.Range(0, reader.FieldCount).Select(FindProperty).ToList();
            while (reader.Read())
            {
                if (typeof(T) == typeof(object))
                {
                    IDictionary<string, object> row = new ExpandoObject();
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    list.Add((T)row);
                    continue;
                }

                var item = Activator.CreateInstance<T>();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    properties[i]?.SetValue(item, reader.IsDBNull(i) ? null : ChangeType(reader.GetValue(i), properties[i].PropertyType));
                }
                list.Add(item);
            }
            return list;

            PropertyInfo FindProperty(int ordinal)
            {
                return typeof(T).GetProperties().FirstOrDefault(t =>
                {
                    var column = t.GetCustomAttribute<SugarColumn>();
                    return t.CanWrite && column?.IsIgnore != true && !_ignoreColumns.Contains(t.Name)
                        && string.Equals(column?.ColumnName ?? t.Name, reader.GetName(ordinal), StringComparison.OrdinalIgnoreCase);
                });
            }
        }

        private static object ChangeType(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(Guid))
            {
                return Guid.Parse(value.ToString());
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Two entities joined in memory; each pair that the join condition accepts is one row.
    /// </summary>
    public class SugarQueryable<T, T2>
    {
        private readonly SqlSugarClient _db;
        private Func<IEnumerable<(T, T2)>> _rows;

        internal SugarQueryable(SqlSugarClient db, Expression<Func<T, T2, bool>> joinExpression)
        {
            _db = db;
            var on = joinExpression.Compile();
            _rows = () =>
            {
                // Both whole tables are read, and every left row is tested against every right row
                // in memory, whereas SqlSugar sends the pair to the database as one SQL inner
                // join.
                var rights = db.Queryable<T2>().ToList();
                return db.Queryable<T>().ToList().SelectMany(left => rights.Where(right => on(left, right)).Select(right => (left, right)));
            };
        }

        public SugarQueryable<T, T2> Where(Expression<Func<T, T2, bool>> expression)
        {
            var rows = _rows;
            var where = expression.Compile();
            _rows = () => rows().Where(t => where(t.Item1, t.Item2));
            return this;
        }

        public SugarQueryable<T, T2> OrderBy(Expression<Func<T, T2, object>> expression, OrderByType type = OrderByType.Asc)
        {
            var rows = _rows;
            var key = expression.Compile();
            _rows = () => type == OrderByType.Desc ? rows().OrderByDescending(t => key(t.Item1, t.Item2)) : rows().OrderBy(t => key(t.Item1, t.Item2));
            return this;
        }

        public SugarQueryable<TResult> Select<TResult>(Expression<Func<T, T2, TResult>> expression)
        {
            var rows = _rows;
            var select = expression.Compile();
            return new SugarQueryable<TResult>(_db, null, () => rows().Select(t => select(t.Item1, t.Item2)));
        }
    }
}
