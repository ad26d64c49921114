namespace PRITEVIK.Mobile.Extensions
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Collection of <see cref="IEnumerable{T}" /> extension methods.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Performs the specified action on each element of <see cref="IEnumerable{T}"/>.
        /// </summary>
        /// <typeparam name="T"> The type of the collection data element.</typeparam>
        /// <param name="instance">The collection instance.</param>
        /// <param name="action">The action.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public static void ForEach<T>(this IEnumerable<T> instance, System.Action<T> action)
        {
            // Checks run when ForEach is called, not lazily, because this method is not an
            // iterator; a null instance or action fails before any element is visited.
            Check.Argument.IsNotNull(instance, "instance");
            Check.Argument.IsNotNull(action, "action");

            foreach (T item in instance)
            {
                action(item);
            }
        }

        /// <summary>
        /// Determines whether this collection is in a null state or its empty.
        /// </summary>
        /// <typeparam name="T"> The collection type.</typeparam>
        /// <param name="instance">The instance to validate.</param>
        /// <returns>value</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> instance)
        {
            // Any() pulls at most one element, so a lazy or single-pass sequence may have started
            // enumerating by the time this returns.
            return instance == null || !instance.Any();
        }

        /// <summary>
        /// Partitions the specified collection.
        /// </summary>
        /// <typeparam name="T">The collection type.</typeparam>
        /// <param name="sequence">The sequence.</param>
        /// <param name="size">The parition size.</param>
        /// <returns>value</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public static IEnumerable<IEnumerable<T>> Partition<T>(this IEnumerable<T> sequence, int size)
        {
            // Partition is an iterator, so nothing runs and no size check happens until the result
            // is enumerated. A size of zero or less never equals the count, so everything comes
            // back as one final chunk.
            var partition = new List<T>(size);
            foreach (var x in sequence)
            {
                partition.Add(x);
                if (partition.Count == size)
                {
                    // Each chunk handed out is a fresh list, so callers may keep earlier chunks
                    // while later ones are being filled.
                    yield return partition;
                    partition = new List<T>(size);
                }
            }

            // Trailing items that do not fill a whole chunk still come back: 7 items with size 3
            // give chunks of 3, 3 and 1. An empty sequence yields no chunks.
            if (partition.Count > 0)
            {
                yield return partition;
            }
        }

        /// <summary>
        /// Returns a collection of duplicate elements in a specified collection with a specified key.
        /// </summary>
        /// <typeparam name="TSource">The collection type.</typeparam>
        /// <typeparam name="TKey">The type of the key used for duplicates list.</typeparam>
        /// <param name="source">A collection to return the duplicate elements from.</param>
        /// <param name="selector">A function used to produce a key for each element.</param>
        /// <returns>A collection of duplicate elements in a specified collection.</returns>
        public static IEnumerable<TSource> GetDuplicates<TSource, TKey>(this IEnumerable<TSource> source, System.Func<TSource, TKey> selector)
        {
            // The set is made once per call and filled during enumeration, so enumerating the
            // result a second time reports every item as a duplicate.
            var hash = new HashSet<TKey>();
            // HashSet.Add returns false when the key is already there, so only the second and
            // later occurrences of each key are returned, never the first.
            return from item in source where !hash.Add(selector(item)) select item;
        }

        /// <summary>
        /// Determines whether a specified collection has duplicate elements defined by a specified key.
        /// </summary>
        /// <typeparam name="TSource">The collection type.</typeparam>
        /// <typeparam name="TKey">The type of the key used for duplicates list.</typeparam>
        /// <param name="source">A collection to validate duplicates elements in.</param>
        /// <param name="selector">A function used to produce a key for each element.</param>
        /// <returns>
        ///   <c>true</c> if the specified collection has duplicate elements; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasDuplicates<TSource, TKey>(this IEnumerable<TSource> source, System.Func<TSource, TKey> selector)
        {
            var hash = new HashSet<TKey>();
            // Any() stops at the first repeated key, so the source is only read up to that point.
            return (from item in source where !hash.Add(selector(item)) select item).Any();
        }

        /// <summary>
        /// Iterates <paramref name="item"/>.
        /// </summary>
        /// <typeparam name="T">Item type.</typeparam>
        /// <param name="item">Item to iterate.</param>
        /// <returns>Iteration result.</returns>
        public static IEnumerable<T> Yield<T>(this T item)
        {
            // Wraps a single value as a one-element sequence, for APIs that take IEnumerable.
            yield return item;
        }

        /// <summary>
        /// Custom replace operation. Currently Linq provides no such thing.
        /// </summary>
        /// <typeparam name="T">Objects type.</typeparam>
        /// <param name="sequence">Objects list.</param>
        /// <param name="find">Object to find.</param>
        /// <param name="replaceWith">Object to replace with.</param>
        /// <param name="comparer">Comparer to use.</param>
        /// <returns>Object with found object replaced.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// An exception is thrown when sequence is null.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// An exception is thrown when comparer is null.
        /// </exception>
        public static IEnumerable<T> Replace<T>(this IEnumerable<T> sequence, T find, T replaceWith, IEqualityComparer<T> comparer)
        {
            // These checks are inside an iterator, so a null sequence or comparer only throws once
            // enumeration starts, not at the call.
            if (sequence == null)
            {
                throw new System.ArgumentNullException("sequence");
            }

            if (comparer == null)
            {
                throw new System.ArgumentNullException("comparer");
            }

            foreach (T item in sequence)
            {
                // Every element equal to find is replaced, not just the first. Length and order
                // stay the same.
                var foundIt = comparer.Equals(find, item);
                yield return (foundIt ? replaceWith : item);
            }
        }

        /// <summary>
        /// Custom replace operation with default comparer.
        /// </summary>
        /// <typeparam name="T">Objects type.</typeparam>
        /// <param name="sequence">Objects list.</param>
        /// <param name="find">Object to find.</param>
        /// <param name="replaceWith">Object to replace with.</param>
        /// <returns>Objects list with found item replaced.</returns>
        public static IEnumerable<T> Replace<T>(this IEnumerable<T> sequence, T find, T replaceWith)
        {
            return Replace(sequence, find, replaceWith, EqualityComparer<T>.Default);
        }

        /// <summary>
        /// Returns distinct elements from a sequence by using a custom key function.
        /// Default equality comparer is used in all cases.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the elements of <paramref name="source" />.
        /// </typeparam>
        /// <typeparam name="TKey">
        /// The type of key to distinct items by.
        /// </typeparam>
        /// <param name="source">The sequence to remove duplicate elements from.</param>
        /// <param name="keySelector">A function to extract the key for each element.</param>
        /// <returns>
        /// A sequence that contains distinct elements from the source sequence.
        /// </returns>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, System.Func<TSource, TKey> keySelector)
        {
            // A null comparer makes the HashSet fall back to EqualityComparer<TKey>.Default.
            return DistinctBy(source, keySelector, null);
        }

        /// <summary>
        /// Returns distinct elements from a sequence by using a custom key function.
        /// In case of <paramref name="comparer"/> is <c>null</c>, default equality comparer is used.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the elements of <paramref name="source" />.
        /// </typeparam>
        /// <typeparam name="TKey">
        /// The type of key to distinct items by.
        /// </typeparam>
        /// <param name="source">The sequence to remove duplicate elements from.</param>
        /// <param name="keySelector">A function to extract the key for each element.</param>
        /// <param name="comparer">The comparer to use for comparing keys.</param>
        /// <returns>
        /// A sequence that contains distinct elements from the source sequence.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// An exception is thrown when <paramref name="source"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// An exception is thrown when <paramref name="keySelector"/> is <c>null</c>.
        /// </exception>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(
            this IEnumerable<TSource> source,
            System.Func<TSource, TKey> keySelector,
            IEqualityComparer<TKey> comparer)
        {
            // Because this is an iterator, these exceptions are raised on the first MoveNext, not
            // when DistinctBy is called.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            if (keySelector == null)
            {
                throw new System.ArgumentNullException("keySelector");
            }

            var knownKeys = new HashSet<TKey>(comparer);
            foreach (TSource element in source)
            {
                // The first element seen for each key wins and source order is kept. Later
                // elements with the same key are dropped.
                if (knownKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }
    }
}
