/*
 * Maps record grid rows to the Com_RecordGridTre table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "tre".
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridTre")]
    [Tenant("cds")]
    public class Com_RecordGridTre : Base_RecordGrid
    {
        public Com_RecordGridTre()
        {
            IsEvidenced = false;
            TableName = "tre";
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
