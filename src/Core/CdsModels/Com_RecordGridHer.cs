/*
 * Maps record grid rows to the Com_RecordGridHer table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "her" and IsEvidenced false.
 */
using SqlSugar;


namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridHer")]
    [Tenant("cds")]
    public class Com_RecordGridHer : Base_RecordGrid
    {
        /// <summary>
        /// The source and target strings start empty and IsExternal starts false, but the
        /// constructor leaves Dose at 0 and HandlingMethod and ForeignKey null.
        /// </summary>
        public Com_RecordGridHer()
        {
            IsEvidenced = false;
            TableName = "her";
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
        public double Dose { get; set; }
        public string HandlingMethod { get; set; }
        public bool IsExternal { get; set; }
        public string SourceTableName { get; set; }
        public int SourceTableId { get; set; }
        public string SourceName { get; set; }
        public string TargetTableName { get; set; }
    }
}
