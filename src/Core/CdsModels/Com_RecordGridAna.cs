/*
 * Maps record grid rows to the Com_RecordGridAna table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "ana" and IsEvidenced false.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridAna")]
    [Tenant("cds")]
    public class Com_RecordGridAna : Base_RecordGrid
    {
        /// <summary>
        /// The source and target strings start empty rather than null and SourceTableId starts at
        /// 0, while QueryType stays 0 and ForeignKey stays null.
        /// </summary>
        public Com_RecordGridAna()
        {
            IsEvidenced = false;
            TableName = "ana";
            AnaUsage = "";
            SourceName = "";
            SourceTableName = "";
            TargetTableName = "";
            SourceTableId = 0;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int AutoIncrement { get; set; }
        public int QueryType { get; set; }
        public string ForeignKey { get; set; }
        public string AnaUsage { get; set; }
        public string SourceTableName { get; set; }
        public int SourceTableId { get; set; }
        public string SourceName { get; set; }
        public string TargetTableName { get; set; }
    }
}
