/*
 * Reports whether a sequence has no elements; Any stops at the first element found.
 */
using System.Collections.Generic;
using System.Linq;

namespace Braravel.Commons.Silverlight.ExtensionMethods
{
    public static class EnumerableExtensions
    {
        public static bool IsEmpty<T>(this IEnumerable<T> source)
        {
            return !source.Any();
        }
    }
}
