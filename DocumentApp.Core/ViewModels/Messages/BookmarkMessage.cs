/*
 * Messenger message about a bookmark on a page. IsAdd is false unless it is passed in; the other
 * fields are set afterwards.
 */
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class BookmarkMessage : MvxMessage
	{
		public bool IsAdd { get; set; }
		public uint Page { get; set; }
		public int BookmarkId { get; set; }
		public bool BookmarkExists { get; set; }
		public BookmarkMessage(object sender, bool isAdd = false) : base(sender)
		{
			IsAdd = isAdd;
		}
	}
}
