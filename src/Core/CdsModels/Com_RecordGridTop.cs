/*
 * Maps record grid rows to the Com_RecordGridTop table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "top".
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridTop")]
    [Tenant("cds")]
    public class Com_RecordGridTop : Base_RecordGrid
    {
        public Com_RecordGridTop()
        {
            IsEvidenced = false;
            TableName = "top";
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
