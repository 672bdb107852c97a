/*
 * Maps record grid rows to the Com_RecordGridSym table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "sym", with IsEvidenced and IsAnalysis false and AutoType 0.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridSym")]
    [Tenant("cds")]
    public class Com_RecordGridSym : Base_RecordGrid
    {
        public Com_RecordGridSym()
        {
            IsEvidenced = false;
            IsAnalysis = false;
            TableName = "sym";
            AutoType = 0;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int AutoIncrement { get; set; }
        public int QueryType { get; set; }
        public string ForeignKey { get; set; }
        public bool IsAnalysis { get; set; }
        public int DerivedType { get; set; }
        public string SymType { get; set; }
        public int AutoType { get; set; }
        public int Gender { get; set; }
        /// <summary>
        /// The three properties marked IsIgnore are left out of the table mapping, so they live
        /// only in memory and are lost on a round trip through the database. Their starting values
        /// are false, "" and "".
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public bool IsClassify { get; set; }
        [SugarColumn(IsIgnore = true)]
        public string OriginalText { get; set; } = "";
        [SugarColumn(IsIgnore = true)]
        public string CrisisTips { get; set; } = "";
    }
}
