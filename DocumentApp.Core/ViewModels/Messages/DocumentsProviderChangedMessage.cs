/*
 * Reports a change in the documents provider, with read-only flags for whether documents were
 * updated and whether the change is filtered; IsFiltered defaults to false.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
    public class DocumentsProviderChangedMessage : MvxMessage
    {
        public DocumentsProviderChangedMessage(object sender, bool hasDocumentUpdates, bool isFiltered = false) : base(sender)
        {
            HasDocumentUpdates = hasDocumentUpdates;
            IsFiltered = isFiltered;
        }

        public bool HasDocumentUpdates { get; private set; }

        public bool IsFiltered { get; private set; }
    }
}
