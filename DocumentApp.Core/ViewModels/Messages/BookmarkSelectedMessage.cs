/*
 * Messenger message carrying a document id, which is set after construction through DocumentId.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class BookmarkSelectedMessage : MvxMessage
	{
		public BookmarkSelectedMessage (object sender) : base (sender)
		{
		}

		public int DocumentId {
			get;
			set;
		}
	}
}
