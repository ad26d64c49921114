/*
 * Result wrappers for an operation: the parameterless or data constructor marks success, the bool
 * constructor records cancellation, and the exception constructor records the error. Success stays
 * false in the cancel and error cases, so callers check Success before reading ReturnedData.
 */
using System;

namespace PRITEVIK.Mobile.Infrastructure
{
	public abstract class BaseOperationReturn
	{
		protected BaseOperationReturn()
		{
			Success = true;
		}

		/// <summary>
		/// Success stays false here even when isCanceled is false.
		/// </summary>
		protected BaseOperationReturn(bool isCanceled)
		{
			IsCanceled = isCanceled;
		}

		protected BaseOperationReturn(Exception ex)
		{
			Error = ex;
		}

		public Exception Error
		{
			get;
			protected set;
		}

		public bool IsCanceled
		{
			get;
			protected set;
		}

		public bool Success
		{
			get;
			protected set;
		}
	}

	public class OperationReturn : BaseOperationReturn
	{
		public OperationReturn() : base() { }
		public OperationReturn(bool isCanceled) : base(isCanceled) { }
		public OperationReturn(Exception ex) : base(ex) { }
	}

	public class OperationReturn<T> : BaseOperationReturn
	{
		public OperationReturn(T returnedData) : base()
		{
			ReturnedData = returnedData;
		}

		public OperationReturn(bool isCanceled) : base(isCanceled) { }
		public OperationReturn(Exception ex) : base(ex) { }

		public T ReturnedData
		{
			get;
			private set;
		}
	}
}
