// Stands in for Okio's Buffer (OkBuffer in the binding, OkHttp.Okio): bytes in memory, written at the end and read
// from the front. It is a buffered source and sink of its own.
using System;
using System.IO;
using System.Text;

namespace OkHttp.Okio
{
	public class OkBuffer : IBufferedSource, IBufferedSink
	{
		byte[] _data = new byte[0];
		int _head;
		int _tail;

		public long Size()
		{
			return _tail - _head;
		}

		public OkBuffer Buffer()
		{
			return this;
		}

		public bool Exhausted()
		{
			return _tail == _head;
		}

		public void Clear()
		{
			_head = _tail = 0;
		}

		// Writing

		public IBufferedSink Write(byte[] source, int offset, int byteCount)
		{
			if (source == null)
				throw new ArgumentNullException(nameof(source));
			if (offset < 0 || byteCount < 0 || offset + byteCount > source.Length)
				throw new ArgumentOutOfRangeException(nameof(byteCount));
			EnsureRoom(byteCount);
			Array.Copy(source, offset, _data, _tail, byteCount);
			_tail += byteCount;
			return this;
		}

		/// <summary>
		/// Okio throws an IllegalArgumentException when a buffer is written into itself; this stub
		/// does not check for that case.
		/// </summary>
		public void Write(OkBuffer source, long byteCount)
		{
			if (source == null)
				throw new ArgumentNullException(nameof(source));
			if (byteCount < 0 || byteCount > source.Size())
				throw new ArgumentOutOfRangeException(nameof(byteCount));
			int count = (int) byteCount;
			Write(source._data, source._head, count);
			source.Skip(count);
		}

		public long WriteAll(ISource source)
		{
			long total = 0;
			long read;
			while ((read = source.Read(this, Segment)) != -1)
				total += read;
			return total;
		}

		// Reading

		public long Read(OkBuffer sink, long byteCount)
		{
			if (byteCount < 0)
				throw new ArgumentOutOfRangeException(nameof(byteCount));
			if (Exhausted())
				return -1;
			long count = Math.Min(byteCount, Size());
			sink.Write(this, count);
			return count;
		}

		public int Read(byte[] sink, int offset, int byteCount)
		{
			if (Exhausted())
				return -1;
			int count = Math.Min(byteCount, (int) Size());
			Array.Copy(_data, _head, sink, offset, count);
			Skip(count);
			return count;
		}

		public byte[] ReadByteArray()
		{
			var bytes = new byte[Size()];
			Array.Copy(_data, _head, bytes, 0, bytes.Length);
			Clear();
			return bytes;
		}

		public string ReadUtf8()
		{
			return Encoding.UTF8.GetString(ReadByteArray());
		}

		public long ReadAll(ISink sink)
		{
			long count = Size();
			if (count > 0)
				sink.Write(this, count);
			return count;
		}

		public Stream InputStream()
		{
			return new SourceStream(this);
		}

		public Stream OutputStream()
		{
			return new SinkStream(this);
		}

		public void Flush()
		{
		}

		public void Close()
		{
		}

		public void Dispose()
		{
			Close();
		}

		/// <summary>
		/// This stub gives only the size, whereas Okio's Buffer also shows its bytes, as text or
		/// hex, when it holds any.
		/// </summary>
		public override string ToString()
		{
			return "[size=" + Size() + "]";
		}

		/// <summary>
		/// How many bytes sources and sinks move at a time.
		/// </summary>
		internal const int Segment = 8192;

		void Skip(int count)
		{
			_head += count;
			if (_head == _tail)
				_head = _tail = 0;
		}

		void EnsureRoom(int count)
		{
			if (_tail + count <= _data.Length)
				return;
			int size = _tail - _head;
			if (size + count <= _data.Length)
			{
				Array.Copy(_data, _head, _data, 0, size);
			}
			else
			{
				var larger = new byte[Math.Max(_data.Length * 2, size + count)];
				Array.Copy(_data, _head, larger, 0, size);
				_data = larger;
			}
			_head = 0;
			_tail = size;
		}
	}
}
