/*
 * Stand-in for the SqlSugar ORM (see README.md): conditions built as data, which SugarQueryable
 * turns into SQL with their values as parameters.
 */
namespace SqlSugar
{
    public enum ConditionalType
    {
        Equal,
        Like,
        In
    }

    public enum WhereType
    {
        And,
        Or
    }

    public enum JoinType
    {
        Left
    }

    public enum OrderByType
    {
        Asc,
        Desc
    }

    public interface IConditionalModel
    {
    }

    /// <summary>
    /// Like matches FieldValue anywhere in the field, In any of its comma-separated values, and
    /// Equal the value that FieldValueConvertFunc makes of it, when one is given.
    /// </summary>
    public class ConditionalModel : IConditionalModel
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public ConditionalType ConditionalType { get; set; }
        public Func<string, object> FieldValueConvertFunc { get; set; }
    }

    /// <summary>
    /// A bracketed group; each condition after the first joins the one before it by its WhereType.
    /// </summary>
    public class ConditionalCollections : IConditionalModel
    {
        public List<KeyValuePair<WhereType, ConditionalModel>> ConditionalList { get; set; }
    }
}
