/*
 * Maps record grid rows to the Com_RecordGridFmu table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "fmu" and IsEvidenced false.
 */
using SqlSugar;


namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridFmu")]
    [Tenant("cds")]
    public class Com_RecordGridFmu : Base_RecordGrid
    {
        /// <summary>
        /// Every string column except ForeignKey starts empty instead of null: quantity, unit,
        /// usage, specification, source and target names. IsExternal starts false and SourceTableId
        /// starts at 0, so a fresh instance can be saved without null text columns apart from
        /// ForeignKey.
        /// </summary>
        public Com_RecordGridFmu()
        {
            IsEvidenced = false;
            TableName = "fmu";
            TotalNum = "";
            TotalUnit = "";
            Usage = "";
            Specification = "";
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
        public string TotalNum { get; set; }
        public string TotalUnit { get; set; }
        public string Specification { get; set; }
        public string Usage { get; set; }
        public bool IsExternal { get; set; }
        public string SourceTableName { get; set; }
        public int SourceTableId { get; set; }
        public string SourceName { get; set; }
        public string TargetTableName { get; set; }
    }
}
