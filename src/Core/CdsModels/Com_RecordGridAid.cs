/*
 * Maps record grid rows to the Com_RecordGridAid table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "aid", AidType 1 and IsEvidenced false.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridAid")]
    [Tenant("cds")]
    public class Com_RecordGridAid : Base_RecordGrid
    {
        public Com_RecordGridAid()
        {
            IsEvidenced = false;
            TableName = "aid";
            AidType = 1;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int AutoIncrement { get; set; }
        public int QueryType { get; set; }
        public string ForeignKey { get; set; }
        public int AidType { get; set; }
    }
}
