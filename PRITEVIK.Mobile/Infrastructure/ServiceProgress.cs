using System;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Infrastructure
{
	/// <summary>
	/// Hands download progress to callbacks: the percentage to one, the total size (when known) to
	/// the other. Either may be null.
	/// </summary>
	public class ServiceProgress : IServiceProgress
	{
		private readonly Action<int> _percentage;
		private readonly Action<long?> _totalSize;

		public ServiceProgress(Action<int> percentage, Action<long?> totalSize)
		{
			_percentage = percentage;
			_totalSize = totalSize;
		}

		public void ReportTotalSize(long? totalSize)
		{
			_totalSize?.Invoke(totalSize);
		}

		public void Report(long? totalSize, long downloadedSize, int percentage)
		{
			_percentage?.Invoke(percentage);
		}
	}
}
