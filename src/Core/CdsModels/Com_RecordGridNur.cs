/*
 * Maps record grid rows to the Com_RecordGridNur table of the cds tenant, keyed by the
 * database-generated AutoIncrement. The constructor does not set IsEvidenced, but a bool still
 * starts false.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridNur")]
    [Tenant("cds")]
    public class Com_RecordGridNur : Base_RecordGrid
    {
        public Com_RecordGridNur()
        {
            TableName = "nur";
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
