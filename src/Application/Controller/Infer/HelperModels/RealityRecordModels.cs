/*
 * Request and response shapes for an analysis call, plus an equality comparer for record grid
 * items. AnalyzeProModels carries the inputs, AnalyzeProResult collects InferResult rows, and
 * ResultCompare lets collections of Base_RecordGrid-derived objects, InferResult included, be
 * deduplicated or matched on Name and Id alone.
 */
using Zalvirio.CDS.Core.CdsModels;
using System.Collections.Generic;

namespace Zalvirio.CDS.Application.Controller.Infer.HelperModels
{
    public class AnalyzeProModels
    {
        /// <summary>
        /// Only CountLmt (50) and the two exclusion lists get defaults here; SymIdList stays null
        /// until a caller assigns it.
        /// </summary>
        public AnalyzeProModels() {
            CountLmt = 50;
            NoSymIdList=new List<int>();
            CheckIllIdList=new List<int>();
        }
        public int CountLmt { get; set; }
        public int Route { get; set; }
        public int Sex { get; set; }
        public bool IsPregnant { get; set; }
        public string Age { get; set; }
        public List<int> SymIdList { get; set; }
        public bool IsNegativeInfer { get; set; }
        public List<int> NoSymIdList { get; set; }
        public List<int> CheckIllIdList { get; set; }
    }
    public class AnalyzeProResult {
        /// <summary>
        /// Starts empty so callers can add to OriginalResult without a null check.
        /// </summary>
        public AnalyzeProResult() {
            OriginalResult = new List<InferResult>();
        }
        public List<InferResult> OriginalResult { get; set; }
    }
    /// <summary>
    /// Id, Name, IsEvidenced and TableName are declared again here and hide the Base_RecordGrid
    /// members, so code that reads an InferResult through a Base_RecordGrid reference sees the base
    /// copies, not these.
    /// </summary>
    public class InferResult: Base_RecordGrid
    {
        public InferResult() {
            IsPostive = true;
        }
        public string TableName { get; set; }
        public int Id { get; set; }
        public string Name { get; set; } 
        public bool IsEvidenced { get; set; } = false;
        public int Count { get; set; }
        public int Percentage { get; set; }
        public int DepartmentId { get; set; }
        public bool IsPostive { get; set; }
        public int TWType { get; set; }
    }
    class ResultCompare : IEqualityComparer<Base_RecordGrid>
    {
        public bool Equals(Base_RecordGrid x, Base_RecordGrid y)
        {
            if (x == null && y == null)
            {
                return true;
            }
            if (x == null || y == null)
            {
                return false;
            }
            // Name and Id are found by reflection on the runtime type, so objects of different
            // derived types with the same Name and Id compare equal. Names compare ordinally, and
            // two null names match.
            string name1 = x.GetType().GetProperty("Name").GetValue(x)?.ToString();
            string name2 = y.GetType().GetProperty("Name").GetValue(y)?.ToString();
            int id1 = int.Parse(x.GetType().GetProperty("Id").GetValue(x).ToString());
            int id2 = int.Parse(y.GetType().GetProperty("Id").GetValue(y).ToString());
            return name1 == name2 && id1 == id2;
        }

        public int GetHashCode(Base_RecordGrid obj)
        {
            // A null Name hashes to 0, so an item with no name and Id 7 hashes to 0 ^ 7 = 7. Items
            // that Equals treats as equal share a hash, because both parts come from the same Name
            // and Id values.
            int nameHash = obj.GetType().GetProperty("Name").GetValue(obj) == null ? 0 : obj.GetType().GetProperty("Name").GetValue(obj).GetHashCode();
            var idHash =obj.GetType().GetProperty("Id").GetValue(obj).GetHashCode();
            return  nameHash ^ idHash;
        }
    }
}
