/*
 * Adds a median for nullable doubles: sort a copy, then take the middle value or average the two
 * middle ones.
 */
using System.Collections.Generic;
using System.Linq;

namespace Negocio.Clases
{
    public static class EnumerableExtensions
    {
        public static double? Median(this IEnumerable<double?> source)
        {
            var sorted = source.OrderBy(x => x).ToList();
            int count = sorted.Count;

            if (count == 0)
                return null;

            int middle = count / 2;
            // Nulls sort first; for example {4,1,3,2} averages 2 and 3 to 2.5.
            if (count % 2 == 0)
                return ((sorted[middle - 1] + sorted[middle]) / 2);

            return sorted[middle];
        }
    }
}
