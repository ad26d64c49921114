/*
 * Messenger message with no payload; only its type and sender carry meaning.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class FilterMessage : MvxMessage
	{
		public FilterMessage (object sender) : base (sender)
		{
		}
	}
}
