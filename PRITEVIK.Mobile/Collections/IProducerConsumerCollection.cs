/*
 * Contract for a collection whose items are added and taken through try-style calls that report
 * success as a bool, plus array snapshots.
 */
using System.Collections;
using System.Collections.Generic;

namespace PRITEVIK.Mobile.Collections
{
    public interface IProducerConsumerCollection<T> : IEnumerable<T>, ICollection
    {
        bool TryAdd(T item);
        bool TryTake(out T item);
        T[] ToArray();
        void CopyTo(T[] array, int index);
    }
}
