// Stands in for Okio's own buffered source and sink and its stream adapters (OkHttp.Okio): a buffer in front of a
// source or sink, a source or sink over a .NET stream, and a .NET stream over a buffered source or sink.
using System;
using System.IO;
using System.Text;

namespace OkHttp.Okio
{
	sealed class RealBufferedSource : IBufferedSource
	{
		readonly OkBuffer _buffer = new OkBuffer();
		readonly ISource _source;
		bool _closed;

		public RealBufferedSource(ISource source)
		{
			_source = source;
		}

		public OkBuffer Buffer()
		{
			return _buffer;
		}

		/// <summary>
		/// Fills the buffer from the source when it is empty; false at the end.
		/// </summary>
		bool Fill()
		{
			if (_closed)
				throw new ObjectDisposedException(nameof(RealBufferedSource), "closed");
			return !_buffer.Exhausted() || _source.Read(_buffer, OkBuffer.Segment) != -1;
		}

		/// <summary>
		/// Okio refuses a negative byteCount; this stub does not check it.
		/// </summary>
		public long Read(OkBuffer sink, long byteCount)
		{
			if (!Fill())
				return -1;
			return _buffer.Read(sink, Math.Min(byteCount, _buffer.Size()));
		}

		public int Read(byte[] sink, int offset, int byteCount)
		{
			if (!Fill())
				return -1;
			return _buffer.Read(sink, offset, byteCount);
		}

		public bool Exhausted()
		{
			return !Fill();
		}

		public byte[] ReadByteArray()
		{
			_buffer.WriteAll(_source);
			return _buffer.ReadByteArray();
		}

		public string ReadUtf8()
		{
			return Encoding.UTF8.GetString(ReadByteArray());
		}

		public long ReadAll(ISink sink)
		{
			long total = 0;
			while (Fill())
				total += _buffer.ReadAll(sink);
			return total;
		}

		public Stream InputStream()
		{
			return new SourceStream(this);
		}

		public void Close()
		{
			if (_closed)
				return;
			_closed = true;
			_buffer.Clear();
			_source.Close();
		}

		public void Dispose()
		{
			Close();
		}
	}

	sealed class RealBufferedSink : IBufferedSink
	{
		readonly OkBuffer _buffer = new OkBuffer();
		readonly ISink _sink;
		bool _closed;

		public RealBufferedSink(ISink sink)
		{
			_sink = sink;
		}

		public OkBuffer Buffer()
		{
			return _buffer;
		}

		/// <summary>
		/// Okio throws when the sink is already closed; this stub does not check, and neither do
		/// the byte write and Flush.
		/// </summary>
		public void Write(OkBuffer source, long byteCount)
		{
			_buffer.Write(source, byteCount);
			EmitFull();
		}

		public IBufferedSink Write(byte[] source, int offset, int byteCount)
		{
			_buffer.Write(source, offset, byteCount);
			EmitFull();
			return this;
		}

		public long WriteAll(ISource source)
		{
			long total = 0;
			long read;
			while ((read = source.Read(_buffer, OkBuffer.Segment)) != -1)
			{
				total += read;
				EmitFull();
			}
			return total;
		}

		/// <summary>
		/// Hands whole segments on to the sink, keeping a part segment for the next write.
		/// </summary>
		void EmitFull()
		{
			long full = _buffer.Size() / OkBuffer.Segment * OkBuffer.Segment;
			if (full > 0)
				_sink.Write(_buffer, full);
		}

		public Stream OutputStream()
		{
			return new SinkStream(this);
		}

		public void Flush()
		{
			if (_buffer.Size() > 0)
				_sink.Write(_buffer, _buffer.Size());
			_sink.Flush();
		}

		public void Close()
		{
			if (_closed)
				return;
			try
			{
				if (_buffer.Size() > 0)
					_sink.Write(_buffer, _buffer.Size());
			}
			finally
			{
				_closed = true;
				_sink.Close();
			}
		}

		public void Dispose()
		{
			Close();
		}
	}

	sealed class StreamSource : ISource
	{
		readonly Stream _stream;
		readonly byte[] _chunk = new byte[OkBuffer.Segment];

		public StreamSource(Stream stream)
		{
			_stream = stream;
		}

		/// <summary>
		/// Okio's stream source refuses a negative byteCount and checks its timeout before reading;
		/// this stub does neither.
		/// </summary>
		public long Read(OkBuffer sink, long byteCount)
		{
			if (byteCount == 0)
				return 0;
			int read = _stream.Read(_chunk, 0, (int) Math.Min(byteCount, _chunk.Length));
			if (read <= 0)
				return -1;
			sink.Write(_chunk, 0, read);
			return read;
		}

		public void Close()
		{
			_stream.Dispose();
		}

		public void Dispose()
		{
			Close();
		}
	}

	sealed class StreamSink : ISink
	{
		readonly Stream _stream;

		public StreamSink(Stream stream)
		{
			_stream = stream;
		}

		/// <summary>
		/// Okio's stream sink checks its timeout before writing each segment; this stub has no
		/// timeout. When the buffer holds fewer than byteCount bytes, this stub throws
		/// EndOfStreamException.
		/// </summary>
		public void Write(OkBuffer source, long byteCount)
		{
			var chunk = new byte[Math.Min(byteCount, OkBuffer.Segment)];
			while (byteCount > 0)
			{
				int read = source.Read(chunk, 0, (int) Math.Min(byteCount, chunk.Length));
				if (read <= 0)
					throw new EndOfStreamException();
				_stream.Write(chunk, 0, read);
				byteCount -= read;
			}
		}

		public void Flush()
		{
			_stream.Flush();
		}

		public void Close()
		{
			_stream.Dispose();
		}

		public void Dispose()
		{
			Close();
		}
	}

	/// <summary>
	/// A read-only stream over a buffered source.
	/// </summary>
	sealed class SourceStream : Stream
	{
		readonly IBufferedSource _source;

		public SourceStream(IBufferedSource source)
		{
			_source = source;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (count == 0)
				return 0;
			int read = _source.Read(buffer, offset, count);
			// The end of the source comes out as 0, following the .NET Stream convention rather
			// than Java's -1.
			return read < 0 ? 0 : read;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_source.Close();
			base.Dispose(disposing);
		}

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException();
		public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		public override void Flush() { }
		public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
		public override void SetLength(long value) => throw new NotSupportedException();
		public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
	}

	/// <summary>
	/// A write-only stream over a buffered sink.
	/// </summary>
	sealed class SinkStream : Stream
	{
		readonly IBufferedSink _sink;

		public SinkStream(IBufferedSink sink)
		{
			_sink = sink;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			_sink.Write(buffer, offset, count);
		}

		public override void Flush()
		{
			_sink.Flush();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_sink.Close();
			base.Dispose(disposing);
		}

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException();
		public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
		public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
		public override void SetLength(long value) => throw new NotSupportedException();
	}
}
