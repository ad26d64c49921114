/*
 * Messenger message carrying an unsigned Count that the sender sets after construction.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class DocumentCartMessage : MvxMessage
	{
		public DocumentCartMessage(object sender) : base(sender) {}

		public uint Count { get; set; }
	}
}
