/*
 * Messenger signal carrying only a sender, indicating that the application is ready.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class ApplicationReadyMessage : MvxMessage
	{
        public ApplicationReadyMessage(object sender) : base(sender)
		{ }
	}
}
