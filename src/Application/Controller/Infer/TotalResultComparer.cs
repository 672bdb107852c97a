/*
 * Treats two record grids as equal when both Id and Name match. The hash XORs the two values'
 * hashes and uses 0 for a null Name, so equal items hash alike.
 */
using Zalvirio.CDS.Core.CdsModels;

using System.Diagnostics.CodeAnalysis;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    internal class TotalResultComparer : IEqualityComparer<Base_RecordGrid>
    {
        public bool Equals(Base_RecordGrid x, Base_RecordGrid y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;

            return x.Id == y.Id && x.Name == y.Name;
        }

        public int GetHashCode([DisallowNull] Base_RecordGrid obj)
        {
            var hashId = obj.Id.GetHashCode();
            var hashName = obj.Name == null ? 0 : obj.Name.GetHashCode();
            return hashId ^ hashName;
        }
    }
}
