/*
 * Maps record grid rows to the Com_RecordGridFit table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "fit", FitType 1 and IsEvidenced false.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridFit")]
    [Tenant("cds")]
    public class Com_RecordGridFit : Base_RecordGrid
    {
        public Com_RecordGridFit()
        {
            IsEvidenced = false;
            TableName = "fit";
            FitType = 1;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int AutoIncrement { get; set; }
        public int QueryType { get; set; }
        public string ForeignKey { get; set; }
        public int FitType { get; set; }
    }
}
