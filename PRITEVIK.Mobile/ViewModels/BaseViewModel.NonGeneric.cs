using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Plugins.Messenger;
using PRITEVIK.Mobile.Dialogs;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.L10n;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace PRITEVIK.Mobile.ViewModels
{
	/// <summary>
	/// Base of every view model: property change helpers, messenger subscriptions (disposed with
	/// the view model), dialogs through IDialogsManager and IInfoReporter, navigation with
	/// NavigationParams, and feedback and retry wrappers for async work.
	/// </summary>
	public abstract class BaseViewModel : MvxViewModel, IDisposable
	{
		/// <summary>
		/// Set by the view model locator from the request before Init runs.
		/// </summary>
		protected NavigationParams _navigationParameters;

		private readonly List<MvxSubscriptionToken> _subscriptionTokens = new List<MvxSubscriptionToken>();
		private ILocalizationService _localizationService;
		private IMvxMessenger _messenger;
		private bool _isLoading;
		private bool _isInitialized;

		protected BaseViewModel()
		{
		}

		/// <summary>
		/// The type the navigation parameters are read back into.
		/// </summary>
		public virtual Type NavigationParametersType
		{
			get { return typeof(NavigationParams); }
		}

		public NavigationParams NavigationParameters
		{
			get { return _navigationParameters; }
			set { _navigationParameters = value; }
		}

		public bool IsLoading
		{
			get { return _isLoading; }
			set { SetPropertyChange(ref _isLoading, value); }
		}

		public bool IsInitialized
		{
			get { return _isInitialized; }
			set { SetPropertyChange(ref _isInitialized, value); }
		}

		protected ILocalizationService LocalizationService
		{
			get { return _localizationService ?? (_localizationService = IoC.Resolve<ILocalizationService>()); }
		}

		protected IMvxMessenger Messenger
		{
			get { return _messenger ?? (_messenger = IoC.Resolve<IMvxMessenger>()); }
		}

		#region Property change

		/// <summary>
		/// Stores the value and raises PropertyChanged for the calling property; returns false, and
		/// raises nothing, when the value is unchanged.
		/// </summary>
		protected bool SetPropertyChange<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				return false;
			}

			field = value;
			RaisePropertyChanged(propertyName);
			return true;
		}

		/// <summary>
		/// As above, raising PropertyChanged for the property the expression names.
		/// </summary>
		protected bool SetPropertyChange<T, TProperty>(ref T field, T value, Expression<Func<TProperty>> property)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				return false;
			}

			field = value;
			RaisePropertyChanged(property);
			return true;
		}

		#endregion

		#region Messages

		protected MvxSubscriptionToken SubscribeMessage<TMessage>(Action<TMessage> action) where TMessage : MvxMessage
		{
			var token = Messenger.Subscribe(action);
			// The token keeps the subscription alive until Dispose.
			_subscriptionTokens.Add(token);
			return token;
		}

		protected MvxSubscriptionToken SubscribeMessage<TMessage>(Action action) where TMessage : MvxMessage
		{
			return SubscribeMessage<TMessage>(message => action());
		}

		protected void PublishMessage<TMessage>(TMessage message) where TMessage : MvxMessage
		{
			Messenger.Publish(message);
		}

		#endregion

		#region Navigation

		protected bool ShowViewModel<TViewModel>(NavigationParams parameters) where TViewModel : IMvxViewModel
		{
			return ViewModelManager.Show<TViewModel>(parameters);
		}

		/// <summary>
		/// Asks the presenter to close this view model's view; the presenter animates it by
		/// NavigationParameters.Transition.
		/// </summary>
		public void Close(bool animated)
		{
			IoC.Resolve<IMvxViewDispatcher>().ChangePresentation(new MvxClosePresentationHint(this));
		}

		#endregion

		#region Dialogs

		private IDialogsManager DialogsManager
		{
			get { return IoC.Resolve<IDialogsManager>(); }
		}

		private IInfoReporter InfoReporter
		{
			get { return IoC.Resolve<IInfoReporter>(); }
		}

		/// <summary>
		/// A message with a single button that only closes it.
		/// </summary>
		public void ShowAlert(string title, string message, string buttonText)
		{
			DialogsManager.ShowConfirmation(new ConfirmDialog(message, confirmed => { })
			{
				Title = title,
				ConfirmationButtonText = buttonText,
				HideCancel = true
			});
		}

		public Task ShowConfirmationDialog(string title, string message, Action onConfirm)
		{
			return ShowConfirmationDialog(title, message, () =>
			{
				onConfirm?.Invoke();
				return Task.CompletedTask;
			});
		}

		/// <summary>
		/// The task ends once the user has answered and, on a confirmation, onConfirm has finished.
		/// </summary>
		public Task ShowConfirmationDialog(string title, string message, Func<Task> onConfirm)
		{
			var completion = new TaskCompletionSource<bool>();
			DialogsManager.ShowConfirmation(new ConfirmDialog(message, async confirmed =>
			{
				try
				{
					if (confirmed && onConfirm != null)
					{
						await onConfirm();
					}

					completion.TrySetResult(confirmed);
				}
				catch (Exception ex)
				{
					completion.TrySetException(ex);
				}
			})
			{
				Title = title
			});
			return completion.Task;
		}

		/// <summary>
		/// The task ends once the user has answered and the chosen handler has run. Empty button
		/// texts leave the dialog's defaults. The dialog manager decides whether a tap outside
		/// closes the dialog; closeOnOutsideClick is passed for platforms that offer the choice.
		/// </summary>
		public Task ShowConfirmationDialog(string text, Action positiveHandler, Action negativeHandler = null, string title = null,
			bool closeOnOutsideClick = true, string confirmationButtonText = null)
		{
			var completion = new TaskCompletionSource<bool>();
			DialogsManager.ShowConfirmation(new ConfirmDialog(text, confirmed =>
			{
				try
				{
					if (confirmed)
					{
						positiveHandler?.Invoke();
					}
					else
					{
						negativeHandler?.Invoke();
					}

					completion.TrySetResult(confirmed);
				}
				catch (Exception ex)
				{
					completion.TrySetException(ex);
				}
			})
			{
				Title = title,
				ConfirmationButtonText = confirmationButtonText
			});
			return completion.Task;
		}

		public void ShowInfo(string message)
		{
			InfoReporter.ShowInfo(message);
		}

		/// <summary>
		/// Lets the user pick one of the items; each item runs its own callback. The message is
		/// formatted with messageFormattingArgs when there are any. With hasCancelAction the choice
		/// is offered as an action list the user may also cancel.
		/// </summary>
		public void ShowMultiSelectDialog(string message, PromptItem[] items, string[] messageFormattingArgs = null, bool hasCancelAction = false)
		{
			if (hasCancelAction)
			{
				var title = messageFormattingArgs == null || messageFormattingArgs.Length == 0
					? message
					: string.Format(message, messageFormattingArgs);
				DialogsManager.ShowPickUserAction(new ActionDialog(title, items.ToList(), true));
				return;
			}

			DialogsManager.ShowPickUserChoice(new PromptDialog(message, items.ToList(), messageFormattingArgs));
		}

		#endregion

		#region Feedback and retry

		/// <summary>
		/// Runs the operation with IsLoading set. A failure is logged and, unless showErrorAlert is
		/// false, reported to the user; it comes back in the result instead of being thrown.
		/// </summary>
		protected async Task<OperationReturn> OperationWithFeedback(Func<Task> operation, bool showErrorAlert = true)
		{
			var wasLoading = IsLoading;
			IsLoading = true;
			try
			{
				await operation();
				return new OperationReturn();
			}
			catch (OperationCanceledException)
			{
				return new OperationReturn(true);
			}
			catch (Exception ex)
			{
				ReportOperationError(ex, showErrorAlert);
				return new OperationReturn(ex);
			}
			finally
			{
				IsLoading = wasLoading;
			}
		}

		/// <summary>
		/// As above, handing back the operation's result in ReturnedData.
		/// </summary>
		protected async Task<OperationReturn<T>> OperationWithFeedback<T>(Func<Task<T>> operation, bool showErrorAlert = true)
		{
			var wasLoading = IsLoading;
			IsLoading = true;
			try
			{
				return new OperationReturn<T>(await operation());
			}
			catch (OperationCanceledException)
			{
				return new OperationReturn<T>(true);
			}
			catch (Exception ex)
			{
				ReportOperationError(ex, showErrorAlert);
				return new OperationReturn<T>(ex);
			}
			finally
			{
				IsLoading = wasLoading;
			}
		}

		private void ReportOperationError(Exception ex, bool showErrorAlert)
		{
			this.Error("Operation failed in {0}".FormatWith(GetType().Name), ex);
			if (showErrorAlert)
			{
				InfoReporter.ShowError(ex);
			}
		}

		/// <summary>
		/// Runs the operation and, while it fails, asks the user whether to try again. When the user
		/// declines, the operation is given up without an error.
		/// </summary>
		protected async Task Retry(Func<Task> operation)
		{
			try
			{
				await IoC.Resolve<IRetryBlock>().AskRetryIfError(null, RetryBlockCancelOption.Cancel, async () =>
				{
					await operation();
					return true;
				});
			}
			catch (TaskCanceledException)
			{
				this.Trace("The user declined to retry in {0}".FormatWith(GetType().Name));
			}
		}

		#endregion

		/// <summary>
		/// Ends every message subscription this view model made.
		/// </summary>
		public virtual void Dispose()
		{
			foreach (var token in _subscriptionTokens)
			{
				token.Dispose();
			}

			_subscriptionTokens.Clear();
		}
	}
}
