/*
 * Messenger message that carries the id of a document to show, together with its sender.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.Messages
{
    public class ShowDocumentMessage : MvxMessage
    {
        public int DocumentId { get; set; }

        public ShowDocumentMessage(object sender, int documentId) : base(sender)
        {
            DocumentId = documentId;
        }
    }
}
