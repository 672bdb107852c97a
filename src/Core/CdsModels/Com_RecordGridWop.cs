/*
 * Maps record grid rows to the Com_RecordGridWop table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "wop".
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridWop")]
    [Tenant("cds")]
    public class Com_RecordGridWop : Base_RecordGrid
    {
        public Com_RecordGridWop()
        {
            IsEvidenced = false;
            TableName = "wop";
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int AutoIncrement { get; set; }
        public int QueryType { get; set; }
        public string ForeignKey { get; set; }
    }
}
