/*
 * Messenger signal carrying only a sender, indicating the splash screen has been shown.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
    public class SplashShownMessage : MvxMessage
    {
        public SplashShownMessage(object sender) : base(sender)
        {
        }
    }
}
