using System;
using System.Collections.Generic;
using System.Linq;

namespace JALLATIX.EIVS.CoreService.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>The distinct keys the selector gives for the items.</summary>
        public static HashSet<TKey> ToHashSet<T, TKey>(this IEnumerable<T> source, Func<T, TKey> selector)
        {
            return new HashSet<TKey>(source.Select(selector));
        }

        /// <summary>A dictionary by the key the selector gives; of items with the same key the first is kept.</summary>
        public static Dictionary<TKey, T> ToDictionaryDup<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            var dictionary = new Dictionary<TKey, T>();
            foreach (var item in source)
            {
                TKey key = keySelector(item);
                if (!dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, item);
                }
            }
            return dictionary;
        }
    }
}
