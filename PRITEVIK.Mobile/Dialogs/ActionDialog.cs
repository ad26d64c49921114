/*
 * Data for a dialog that offers a titled list of prompt items, with an optional cancel action.
 */
using System.Collections.Generic;

namespace PRITEVIK.Mobile.Dialogs
{
    public class ActionDialog
    {
		public string Title { get; set; }
		public bool HasCancelAction { get; set; }

		public List<PromptItem> Items { get; private set; }

		public ActionDialog( string title, List<PromptItem> items, bool hasCancelAction )
        {
			Title = title;
			// Stores the reference to the caller's list, so later changes the caller makes to that
			// list show up here.
			Items = items;
            HasCancelAction = hasCancelAction;
        }
    }
}
