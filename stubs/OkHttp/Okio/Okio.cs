// Stands in for Okio's Okio class (OkHttp.Okio.Okio): puts a buffer in front of a source or a sink, and makes a
// source or a sink of a .NET stream.
using System;
using System.IO;

namespace OkHttp.Okio
{
	public static class Okio
	{
		public static IBufferedSource Buffer(ISource source)
		{
			if (source == null)
				throw new ArgumentNullException(nameof(source));
			return new RealBufferedSource(source);
		}
	}
}
