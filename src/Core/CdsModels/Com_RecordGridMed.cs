/*
 * Maps record grid rows to the Com_RecordGridMed table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "med".
 */
using SqlSugar;


namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridMed")]
    [Tenant("cds")]
    public class Com_RecordGridMed : Base_RecordGrid
    {
        public Com_RecordGridMed()
        {
            IsEvidenced = false;
            TableName = "med";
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
