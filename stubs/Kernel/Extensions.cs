// Stand-in for part of the maker's kernel library (EvmeTor.Assistant.Kernel), which no registry
// serves: the two extension methods that src/ calls.
using System;
using System.Collections.Generic;

namespace EvmeTor.Assistant.Kernel
{
    public static class Extensions
    {
        /// <summary>
        /// Calls the action on each item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// True for a null or empty string.
        /// </summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
