/*
 * Messages that carry a selected document item and an optional document type. The cart variant
 * adds nothing except its own type.
 */
using DocumentApp.Core.Models;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
    public class DocumentCartSelectionMessage : DocumentSelectedMessage
    {
        public DocumentCartSelectionMessage(object sender, DocumentItemViewModel model) 
            : base(sender, model)
        {
        }
    }

    public class DocumentSelectedMessage : MvxMessage
	{
		private readonly DocumentItemViewModel _model;

		public DocumentSelectedMessage (object sender, DocumentItemViewModel model, DocumentType documentType = null) : base (sender)
		{
			_model = model;
			DocumentType = documentType;
		}

		/// <summary>
		/// The constructor does not set Count, so it stays 0 unless the publisher assigns it.
		/// </summary>
		public uint Count {
			get;
			set;
		}

		public DocumentItemViewModel Document
		{
			get {
				return _model;
			}
		}

		public DocumentType DocumentType {
			get;
			private set;
		}
	}
}
