/*
 * Maps record grid rows to the Com_RecordGridDru table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "dru" and IsEvidenced false.
 */
using SqlSugar;


namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridDru")]
    [Tenant("cds")]
    public class Com_RecordGridDru : Base_RecordGrid
    {
        /// <summary>
        /// IsExternal starts false, the source and target strings start empty rather than null and
        /// SourceTableId starts at 0, while ForeignKey stays null.
        /// </summary>
        public Com_RecordGridDru()
        {
            IsEvidenced = false;
            TableName = "dru";
            IsExternal = false;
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
        public bool IsExternal { get; set; }
        public string SourceTableName { get; set; }
        public int SourceTableId { get; set; }
        public string SourceName { get; set; }
        public string TargetTableName { get; set; }
    }
}
