/*
 * Maps record grid rows to the Com_RecordGridIll table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "ill".
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridIll")]
    [Tenant("cds")]
    public class Com_RecordGridIll : Base_RecordGrid
    {
        /// <summary>
        /// TWType 1 and IsPostive true are the starting values, the same IsPostive default that
        /// InferResult uses. Gender is not set and stays 0.
        /// </summary>
        public Com_RecordGridIll()
        {
            IsEvidenced = false;
            TWType = 1;
            TableName = "ill";
            IsPostive = true;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int AutoIncrement { get; set; }
        public int QueryType { get; set; }
        public string ForeignKey { get; set; }
        public int TWType { get; set; }
        public bool IsPostive { get; set; }
        public int Gender { get; set; }
    }
}
