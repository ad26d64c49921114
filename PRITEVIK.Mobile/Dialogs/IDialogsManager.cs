/*
 * Contract for showing four dialog kinds: confirmation, validation, choice prompt and action list.
 */
namespace PRITEVIK.Mobile.Dialogs
{
    public interface IDialogsManager
    {
		void ShowConfirmation( ConfirmDialog confirmation );
		void ShowValidation( ValidationDialog validation );
		void ShowPickUserChoice( PromptDialog prompt );
        void ShowPickUserAction(ActionDialog dialog);
    }
}
