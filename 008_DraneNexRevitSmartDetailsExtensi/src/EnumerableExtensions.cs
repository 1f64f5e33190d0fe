using System;
using System.Collections.Generic;
using System.Linq;

namespace DraneNex.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> comparer) where TCompare : IComparable<TCompare>
        {
            // Aggregate without a seed throws on an empty sequence.
            return sequence.Aggregate((i1, i2) =>
            {
                var result = comparer(i1).CompareTo(comparer(i2));
                // Ties return the accumulated item, so the earliest item with the largest key
                // wins.
                return result >= 0 ? i1 : i2;
            });
        }
    }
}
