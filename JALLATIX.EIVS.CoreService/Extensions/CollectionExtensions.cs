using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace JALLATIX.EIVS.CoreService.Extensions
{
    public static class CollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            return new ObservableCollection<T>(source);
        }

        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items.ToList()) collection.Add(item);
        }

        /// <summary>The first item of each key, in order.</summary>
        public static IEnumerable<T> Distinct<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            var seen = new HashSet<TKey>();
            return source.Where(p => seen.Add(keySelector(p)));
        }
    }
}
