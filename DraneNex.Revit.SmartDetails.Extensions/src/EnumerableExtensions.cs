/*
 * Adds a LINQ helper that returns the element with the largest key, not the key itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraneNex.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> keySelector) where TCompare : IComparable<TCompare>
        {
            return sequence.Aggregate((max, item) =>
            {
                var result = keySelector(max).CompareTo(keySelector(item));
                // On equal keys the earlier element is kept, so keys 3, 5, 5 return the first 5;
                // an empty sequence makes Aggregate throw.
                return result >= 0 ? max : item;
            });
        }
    }
}
