// Stands in for Okio's ForwardingSource (OkHttp.Okio): a source handing reads on to another one; a subclass
// overrides Read to watch or change what passes.
namespace OkHttp.Okio
{
	public abstract class ForwardingSource : ISource
	{
		readonly ISource _delegate;

		protected ForwardingSource(ISource @delegate)
		{
			_delegate = @delegate ?? throw new System.ArgumentNullException(nameof(@delegate));
		}

		public virtual long Read(OkBuffer sink, long byteCount)
		{
			return _delegate.Read(sink, byteCount);
		}

		public virtual void Close()
		{
			_delegate.Close();
		}

		public void Dispose()
		{
			Close();
		}
	}
}
