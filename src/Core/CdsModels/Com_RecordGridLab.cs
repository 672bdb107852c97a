/*
 * Maps record grid rows to the Com_RecordGridLab table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "lab".
 */
using SqlSugar;


namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridLab")]
    [Tenant("cds")]
    public class Com_RecordGridLab : Base_RecordGrid
    {
        public Com_RecordGridLab()
        {
            IsEvidenced = false;
            TableName = "lab";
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
