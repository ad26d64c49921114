/*
 * Messenger message that describes a chosen bookmark folder by id, name and selection type. All
 * three are set through properties after construction.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class SelectedBookmarkFolderMessage : MvxMessage
	{
		public SelectedBookmarkFolderMessage(object sender)
			: base(sender)
		{ }

		public int BookmarkFolderId
		{
			get;
			set;
		}

		public string BookmarkFolderName
		{
			get;
			set;
		}

		public BookmarkFolderSelectionType BookmarkFolderSelectionType
		{
			get;
			set;
		}
	}
}
