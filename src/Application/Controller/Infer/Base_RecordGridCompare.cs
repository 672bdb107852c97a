using Zalvirio.CDS.Core.CdsModels;

using System.Diagnostics.CodeAnalysis;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    /// <summary>
    /// Treats two records as equal when Id and Name both match, read by reflection on the runtime
    /// type.
    /// </summary>
    internal class Base_RecordGridCompare : IEqualityComparer<Base_RecordGrid>
    {
        public bool Equals(Base_RecordGrid x, Base_RecordGrid y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;
            // Throws if the runtime type has no Id property or its value is null.
            var x1 = x.GetType().GetProperty("Id").GetValue(x).ToString();
            var x2 = y.GetType().GetProperty("Id").GetValue(y).ToString();
            var y1 = x.GetType().GetProperty("Name").GetValue(x)?.ToString();
            var y2 = y.GetType().GetProperty("Name").GetValue(y)?.ToString();
            return x1 == x2 && y1 == y2;
        }

        public int GetHashCode([DisallowNull] Base_RecordGrid obj)
        {
            var x1 = obj.GetType().GetProperty("Id").GetValue(obj).ToString();
            var y1 = obj.GetType().GetProperty("Name").GetValue(obj)?.ToString();
            var hashX1 = x1.GetHashCode();
            var hashY1 = y1 == null ? 0 : y1.GetHashCode();
            // XOR of the two hashes keeps equal records equal.
            return hashX1 ^ hashY1;
        }
    }
}
