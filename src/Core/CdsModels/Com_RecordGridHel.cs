/*
 * Maps record grid rows to the Com_RecordGridHel table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "hel".
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridHel")]
    [Tenant("cds")]
    public class Com_RecordGridHel : Base_RecordGrid
    {
        public Com_RecordGridHel()
        {
            IsEvidenced = false;
            TableName = "hel";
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
