/*
 * Stand-in for the SqlSugar ORM (see README.md): the mapping attributes that the entity models in
 * src/Core carry. Written from those callers alone; SugarQueryable reads SugarTable and SugarColumn.
 */
namespace SqlSugar
{
    /// <summary>
    /// Names the table an entity is read from; without it the class name is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; }
    }

    /// <summary>
    /// Names the connection config an entity belongs to. The stand-in, like the client it replaces,
    /// queries the config chosen by ChangeDatabase.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class Tenant : Attribute
    {
        public Tenant(string configId)
        {
        }
    }

    /// <summary>
    /// ColumnName maps a property to another column; IsIgnore keeps it out of every read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsIgnore { get; set; }
        public string ColumnName { get; set; }
    }
}
