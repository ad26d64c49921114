// Stands in for Okio's ISource, ISink, IBufferedSource and IBufferedSink (OkHttp.Okio): streams of bytes read
// into, and written from, an OkBuffer.
using System;
using System.IO;

namespace OkHttp.Okio
{
	/// <summary>
	/// Something to read bytes from.
	/// </summary>
	public interface ISource : IDisposable
	{
		/// <summary>
		/// Moves at least 1 and at most byteCount bytes into sink; -1 when there are no more.
		/// </summary>
		long Read(OkBuffer sink, long byteCount);

		void Close();
	}

	/// <summary>
	/// Something to write bytes to.
	/// </summary>
	public interface ISink : IDisposable
	{
		/// <summary>
		/// Moves byteCount bytes out of source.
		/// </summary>
		void Write(OkBuffer source, long byteCount);

		void Flush();

		void Close();
	}

	/// <summary>
	/// A source with a buffer in front, read in whatever pieces suit the reader.
	/// </summary>
	public interface IBufferedSource : ISource
	{
		OkBuffer Buffer();

		/// <summary>
		/// True when neither the buffer nor the source has any byte left.
		/// </summary>
		bool Exhausted();

		/// <summary>
		/// Reads up to byteCount bytes into sink at offset; -1 at the end.
		/// </summary>
		int Read(byte[] sink, int offset, int byteCount);

		/// <summary>
		/// Every byte left.
		/// </summary>
		byte[] ReadByteArray();

		string ReadUtf8();

		/// <summary>
		/// Moves every byte left into sink; the count moved.
		/// </summary>
		long ReadAll(ISink sink);

		Stream InputStream();
	}

	/// <summary>
	/// A sink with a buffer in front.
	/// </summary>
	public interface IBufferedSink : ISink
	{
		OkBuffer Buffer();

		IBufferedSink Write(byte[] source, int offset, int byteCount);

		/// <summary>
		/// Moves every byte of source into this sink; the count moved.
		/// </summary>
		long WriteAll(ISource source);

		Stream OutputStream();
	}
}
