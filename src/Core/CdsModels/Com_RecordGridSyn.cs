/*
 * Maps record grid rows to the Com_RecordGridSyn table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "syn".
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridSyn")]
    [Tenant("cds")]
    public class Com_RecordGridSyn : Base_RecordGrid
    {
        public Com_RecordGridSyn()
        {
            IsEvidenced = false;
            TableName = "syn";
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
