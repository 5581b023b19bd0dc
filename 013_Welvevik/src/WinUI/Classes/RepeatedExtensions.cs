using System;
using System.Collections.Generic;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    /// <summary> the rows of a list whose key repeats, as InvoiceFForm's example lists them </summary>
    public static class RepeatedExtensions
    {
        /// <summary> every row whose key appears more than once </summary>
        public static IEnumerable<T> getAllRepeated<T, TKey>(this IEnumerable<T> source, Func<T, TKey> key)
        {
            return source.GroupBy(key).Where(g => g.Count() > 1).SelectMany(g => g);
        }

        /// <summary> the rows after the first of each repeated key </summary>
        public static IEnumerable<T> getMoreThanOnceRepeated<T, TKey>(this IEnumerable<T> source, Func<T, TKey> key)
        {
            return source.GroupBy(key).Where(g => g.Count() > 1).SelectMany(g => g.Skip(1));
        }
    }
}
