/*
 * Messenger message with no payload; receiving it is the whole signal.
 */
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
    public class ToggleDeleteModeMessage : MvxMessage
    {
        public ToggleDeleteModeMessage(object sender) : base(sender)
        { }
    }
}
