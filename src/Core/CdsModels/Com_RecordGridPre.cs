/*
 * Maps record grid rows to the Com_RecordGridPre table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "pre".
 */
using SqlSugar;


namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridPre")]
    [Tenant("cds")]
    public class Com_RecordGridPre : Base_RecordGrid
    {
        public Com_RecordGridPre()
        {
            IsEvidenced = false;
            TableName = "pre";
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
