/*
 * Treats two record grids as equal when their Id and Name match. Both values are read by
 * reflection from the runtime type, so each subclass compares by its own public properties with
 * those names. GetHashCode combines the same two values, so equal items hash alike.
 */
using Zalvirio.CDS.Core.CdsModels;

using System.Diagnostics.CodeAnalysis;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    internal class Base_RecordGridCompare : IEqualityComparer<Base_RecordGrid>
    {
        public bool Equals(Base_RecordGrid x, Base_RecordGrid y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;
            // Id is compared as its ToString text, not by its typed value.
            var xId = x.GetType().GetProperty("Id").GetValue(x).ToString();
            var yId = y.GetType().GetProperty("Id").GetValue(y).ToString();
            var xName = x.GetType().GetProperty("Name").GetValue(x)?.ToString();
            var yName = y.GetType().GetProperty("Name").GetValue(y)?.ToString();
            return xId == yId && xName == yName;
        }

        public int GetHashCode([DisallowNull] Base_RecordGrid obj)
        {
            var id = obj.GetType().GetProperty("Id").GetValue(obj).ToString();
            var name = obj.GetType().GetProperty("Name").GetValue(obj)?.ToString();
            var hashId = id.GetHashCode();
            // A null Name hashes to 0, which matches Equals, where two null names count as equal.
            var hashName = name == null ? 0 : name.GetHashCode();
            return hashId ^ hashName;
        }
    }
}
