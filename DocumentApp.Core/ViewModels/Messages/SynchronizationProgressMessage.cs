/*
 * Messenger message carrying a synchronization progress integer and a SumProgress flag. The flag
 * is false unless it is passed to the constructor.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class SynchronizationProgressMessage : MvxMessage
	{
		public SynchronizationProgressMessage(object sender, int progress, bool sumProgress = false)
			: base(sender)
		{
			SumProgress = sumProgress;
			Progress = progress;
		}

		public bool SumProgress { get; set; }

		public int Progress { get; set; }
	}
}
