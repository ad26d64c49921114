/*
 * Messenger message carrying a bookmark folder id, which the publisher sets after construction.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class BookmarkFolderMessage : MvxMessage
	{
		public BookmarkFolderMessage(object sender) : base(sender)
		{
		}

		public int BookmarkFolderId
		{
			get;
			set;
		}
	}
}
