/*
 * Shows Android alert dialogs for confirmations, lists of validation errors and item pickers, each
 * built on the activity currently on top. Every public method resolves that activity from the IoC
 * container, sets up a builder from BuildAlertDialog and hands only the final Show call to the
 * MvvmCross main-thread dispatcher, so the setup runs on the caller's thread. Taps on buttons and
 * items are reported back through callbacks carried by the dialog request objects. An action
 * dialog is shown by wrapping it in a PromptDialog and going through the picker path.
 */
using System;
using Android.Content;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Dialogs;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.L10n.Resx;

namespace PRITEVIK.Mobile.Droid
{
    [AutoRegister]
    public class DialogsManager : IDialogsManager
    {
        public DialogsManager()
        {
        }
        
        /// <summary>
        /// Resolved from the container on every access, not cached.
        /// </summary>
        public MvvmCross.Platform.Core.IMvxMainThreadDispatcher MainThreadDispatcher =>
            IoC.Resolve<MvvmCross.Platform.Core.IMvxMainThreadDispatcher>();
            
        /// <summary>
        /// The callback gets true from the positive button and false from the negative one; empty
        /// button texts fall back to the localized Yes and No.
        /// </summary>
        public void ShowConfirmation(ConfirmDialog confirmation)
        {
            var top = IoC.Resolve<MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity>();
            var alert = BuildAlertDialog(top);
            if (confirmation.Title.IsNotEmpty())
            {
                alert.SetTitle(confirmation.Title);
            }
            alert.SetMessage(confirmation.Message);
            
            alert.SetPositiveButton(confirmation.ConfirmationButtonText.IsEmpty() ? FrameworkLocalization.Yes : confirmation.ConfirmationButtonText, (a,b) =>
            {
                confirmation.Callback.Invoke(true);
            });

            // With cancel hidden the dialog is also made non-cancelable, so back press or an
            // outside tap cannot dismiss it and the positive button is the only way to close it,
            // which means the callback can only receive true.
            if (!confirmation.HideCancel)
            {
                alert.SetNegativeButton(confirmation.CancelButtonText.IsEmpty() ? FrameworkLocalization.No : confirmation.CancelButtonText, (sender, eventArgs) =>
                {
                    confirmation.Callback.Invoke(false);
                });
            }
            else
            {
                alert.SetCancelable(false);
            }

            MainThreadDispatcher.RequestMainThreadAction(() =>
            {
                alert.Show();
            });
        }

        /// <summary>
        /// Builds one message line per validation error, in the order given, and shows them under a
        /// single OK button whose handler does nothing beyond closing the dialog.
        /// </summary>
        public void ShowValidation(ValidationDialog validation)
        {
            var top = IoC.Resolve<MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity>();
            
            var alert = BuildAlertDialog(top);
            if (validation.Title.IsNotEmpty())
            {
                alert.SetTitle(validation.Title);
            }
            // Each matched error adds one line ending in a newline, so the message carries a
            // trailing newline; errors of any other type add nothing, and an empty error list
            // leaves the message empty.
            var tempMessage = "";
            foreach (var item in validation.ValidationErrors) {
                switch(item.Type){
                    case Validation.ValidationErrorType.EmptyOrMissing:
                    tempMessage += string.Format(FrameworkLocalization.ValidationEmptyOrMissing, item.PropertyName) + System.Environment.NewLine;
                    break;
                    case Validation.ValidationErrorType.InvalidFormat:
                    tempMessage += string.Format(FrameworkLocalization.ValidationInvalidFormat, item.PropertyName) + System.Environment.NewLine;
                    break;
                    case Validation.ValidationErrorType.Custom:
                    // Custom errors use their own message as the format template with the property
                    // name as argument {0}; nulls become empty strings.
                    tempMessage += string.Format(item.ErrorMessage ?? "", item.PropertyName ?? "") + System.Environment.NewLine;
                    break;
                }
            }
            
            alert.SetMessage(tempMessage);

            alert.SetNegativeButton(FrameworkLocalization.OK, (a,b) => {});

            MainThreadDispatcher.RequestMainThreadAction(() =>
            {
                alert.Show();
            });
        }

        public void ShowPickUserChoice(PromptDialog promptDialog)
        {
            // Filled in the same order as the item texts, so key i always matches row i of the
            // shown list.
            var _callbacks = new System.Collections.Generic.Dictionary<int, Action>();
            
            var top = IoC.Resolve<MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity>();
            
            var alert = BuildAlertDialog(top);
            // The message is passed through string.Format only when arguments exist, so a message
            // with literal braces and no arguments is shown unchanged.
            if (promptDialog.FormattingArgs == null || promptDialog.FormattingArgs.Length == 0)
            {
                alert.SetTitle(promptDialog.Message);
            }
            else
            {
                alert.SetTitle(string.Format(promptDialog.Message, promptDialog.FormattingArgs));
            }

            var temp = new System.Collections.Generic.List<string>();
            var i = 0;
            foreach (var item in promptDialog.Items) {
                var tempText = item.Text;
                if (item.FormattingArgs != null && item.FormattingArgs.Length > 0)
                {
                    tempText = string.Format(item.Text, item.FormattingArgs);
                }

                temp.Add(tempText);
                _callbacks.Add(i, item.Callback);
                i++;
            }
            
            alert.SetItems(temp.ToArray(), (sender, eventArgs) =>
            {
                // Rows with an index outside the map are ignored, and rows whose callback is null
                // do nothing.
                if (_callbacks.Count > eventArgs.Which)
                {
                    var action = _callbacks[eventArgs.Which];
                    action?.Invoke();
                }
            });

            MainThreadDispatcher.RequestMainThreadAction(() =>
            {
                alert.Create().Show();
            });
        }

        
        /// <summary>
        /// Chooses between two fixed numeric theme resource ids according to
        /// Helpers.Utils.HasLillipop and binds the builder to the top activity.
        /// </summary>
        static Android.App.AlertDialog.Builder BuildAlertDialog(MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity topActivity)
        {
            if (!Helpers.Utils.HasLillipop())
            {
                return new Android.App.AlertDialog.Builder (topActivity.Activity, 16974126);
            }
            else
            {
                return new Android.App.AlertDialog.Builder(topActivity.Activity, 16974130);
            }
        }

        public void ShowPickUserAction(ActionDialog dialog)
        {
            // The title becomes the picker message with no formatting arguments, so it is shown
            // verbatim.
            ShowPickUserChoice(new PromptDialog(dialog.Title, dialog.Items));
        }
    }
}
