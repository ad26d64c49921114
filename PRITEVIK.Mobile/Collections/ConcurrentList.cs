using System.Collections;
using System.Collections.Generic;

namespace PRITEVIK.Mobile.Collections
{
	/// <summary>
	/// A list that several threads may use at once. Enumeration runs over a snapshot taken when it
	/// starts, so the list may change while it is enumerated.
	/// </summary>
	public class ConcurrentList<T> : IEnumerable<T>
	{
		private readonly object _sync = new object();
		private readonly List<T> _items;

		public ConcurrentList()
		{
			_items = new List<T>();
		}

		public ConcurrentList(IEnumerable<T> items)
		{
			_items = new List<T>(items);
		}

		public int Count
		{
			get
			{
				lock (_sync)
				{
					return _items.Count;
				}
			}
		}

		public void Add(T item)
		{
			lock (_sync)
			{
				_items.Add(item);
			}
		}

		public bool Remove(T item)
		{
			lock (_sync)
			{
				return _items.Remove(item);
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			List<T> snapshot;
			lock (_sync)
			{
				snapshot = new List<T>(_items);
			}

			return snapshot.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
