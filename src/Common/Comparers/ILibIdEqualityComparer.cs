/*
 * Treats two ILibId values as equal when both Lib and Id match, and hashes that same pair so equal
 * values share a hash.
 */
using System;
using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Common.Comparers
{
    /// <summary>
    /// Сравнитель для двух клаессов implemented ILibId
    /// </summary>
    public sealed class ILibIdEqualityComparer : IEqualityComparer<ILibId>
    {
        /// <inheritdoc/>
        public bool Equals(ILibId x, ILibId y)
        {
            // Null on either side, even both, gives false.
            if (x == null || y == null)
                return false;
            return x.Lib == y.Lib && x.Id == y.Id;
        }

        /// <inheritdoc/>
        public int GetHashCode(ILibId obj) => HashCode.Combine(obj.Lib, obj.Id);
    }
}
