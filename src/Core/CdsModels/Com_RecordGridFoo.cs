/*
 * Maps record grid rows to the Com_RecordGridFoo table of the cds tenant, keyed by the
 * database-generated AutoIncrement rather than the inherited Id. New instances carry TableName
 * "foo", FooType 1 and IsEvidenced false.
 */
using SqlSugar;

namespace Zalvirio.CDS.Core.CdsModels

{
    [SugarTable("Com_RecordGridFoo")]
    [Tenant("cds")]
    public class Com_RecordGridFoo : Base_RecordGrid
    {
        public Com_RecordGridFoo()
        {
            IsEvidenced = false;
            TableName = "foo";
            FooType = 1;
        }

        /// <summary>
        /// id
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int AutoIncrement { get; set; }
        public int QueryType { get; set; }
        public string ForeignKey { get; set; }
        public int FooType { get; set; }
    }
}
