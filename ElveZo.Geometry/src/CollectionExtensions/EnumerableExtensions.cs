using System.Collections.Generic;
using System.Linq;

namespace ElveZo.CollectionExtensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// True for null or a collection without items.
        /// </summary>
        public static bool IsEmpty<T>(this IEnumerable<T> items) => items == null || !items.Any();

        public static bool IsNotEmpty<T>(this IEnumerable<T> items) => !items.IsEmpty();
    }
}
