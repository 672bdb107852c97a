/*
 * Shared base for the record grid entity classes, giving each of them the Id, Name, TableName,
 * IsEvidenced and CheckedType columns.
 */
namespace Zalvirio.CDS.Core.CdsModels
{
    public class Base_RecordGrid
    {
        public int CheckedType { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsEvidenced { get; set; }
        public string TableName { get; set; }
    }
}
