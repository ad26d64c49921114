/*
 * Messenger message naming a view model type, fixed at construction, for subscribers to act on.
 */
using MvvmCross.Plugins.Messenger;
using System;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class DocumentsViewModelMessage : MvxMessage
	{
        public DocumentsViewModelMessage (object sender, Type viewModelType) : base (sender)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; private set;}
	}
}
