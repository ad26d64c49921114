using System;
using System.Collections.Generic;

namespace PRITEVIK.Mobile.Collections
{
	/// <summary>
	/// Equality given by a function. The hash code is the same for every item, so hashing
	/// containers fall back to the function for each comparison.
	/// </summary>
	public class GenericComparer<T> : IEqualityComparer<T>
	{
		private readonly Func<T, T, bool> _equals;

		public GenericComparer(Func<T, T, bool> equals)
		{
			_equals = equals;
		}

		public bool Equals(T x, T y)
		{
			if (x == null || y == null)
			{
				return x == null && y == null;
			}

			return _equals(x, y);
		}

		public int GetHashCode(T obj)
		{
			return 0;
		}
	}
}
