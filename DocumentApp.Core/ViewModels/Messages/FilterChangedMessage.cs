/*
 * Messenger signal carrying only a sender, published by FilterItemViewModel when its selections
 * change.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
    public class FilterChangedMessage : MvxMessage
    {
        public FilterChangedMessage(object sender) : base(sender)
        {
        }
    }
}
