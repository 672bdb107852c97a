/*
 * Maps record grid rows to the Com_RecordGridChk table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "chk".
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridChk")]
    [Tenant("cds")]
    public class Com_RecordGridChk : Base_RecordGrid
    {
        public Com_RecordGridChk()
        {
            IsEvidenced = false;
            TableName = "chk";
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
