/*
 * Runs async work with retries. AskRetryIfError prompts the user after each failure and repeats
 * until success or refusal. TryMultipleTimesAsync retries silently a fixed number of times with a
 * delay. WhenAll puts several tasks under one prompted retry. The prompt is a confirmation dialog
 * whose answer completes a TaskCompletionSource, so the callback can be awaited.
 */
using System;
using System.Threading.Tasks;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Dialogs;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using System.Linq;
using MvvmCross.Platform;

namespace PRITEVIK.Mobile.Infrastructure
{
	[AutoRegister]
	public class RetryBlock : IRetryBlock
	{
		private readonly IInfoReporter _infoReporter;
		protected readonly IDialogsManager _dialogsManager;

		public RetryBlock(IDialogsManager dialogsManager, IInfoReporter infoReporter)
		{
			_dialogsManager = dialogsManager;
			_infoReporter = infoReporter;
		}

		/// <summary>
		/// Cancellation passes straight through; any other exception is traced and the user is
		/// prompted. Choosing retry lets PromptRetry complete, and the method calls itself again
		/// with the same arguments. Declining makes PromptRetry throw TaskCanceledException or
		/// TaskAbortedException, which ends the recursion.
		/// </summary>
		public virtual async Task<T> AskRetryIfError<T>(string warningTitle, RetryBlockCancelOption cancelOption, Func<Task<T>> task, Func<Exception, string> customErrorMessageHandler = null)
		{
			try
			{
				return await task().ConfigureAwait(continueOnCapturedContext: false);
			}
			catch (TaskCanceledException)
			{
				throw;
			}
			catch (Exception ex)
			{
				Mvx.Trace("An exception occured, we will retry: " + ex);
				await PromptRetry(warningTitle, cancelOption, ex, customErrorMessageHandler).ConfigureAwait(continueOnCapturedContext: false);
			}
			return await AskRetryIfError(warningTitle, cancelOption, task, customErrorMessageHandler).ConfigureAwait(continueOnCapturedContext: false);
		}

		public Task<T> TryMultipleTimesAsync<T>(int numberOfTrials, Func<Task<T>> task, Func<T, bool> condition = null)
		{
			return TryMultipleTimesAsync(numberOfTrials, 200, task, condition);
		}

		/// <summary>
		/// Returns the first result that the condition accepts, or any result when condition is
		/// null. Exceptions are logged and swallowed except on the last trial, which rethrows. With
		/// 3 trials and 200 ms, failures on trials 0 and 1 each wait 200 ms, and a failure on trial
		/// 2 is rethrown.
		/// </summary>
		public async Task<T> TryMultipleTimesAsync<T>(int numberOfTrials, int delayInMillisecondsBetweenTrials, Func<Task<T>> task, Func<T, bool> condition = null)
		{
			for (int i = 0; i < numberOfTrials; i++)
			{
				try
				{
					var result = await task().ConfigureAwait(continueOnCapturedContext: false);
					if (condition != null)
					{
						if (condition(result))
						{
							return result;
						}
					}
					else
					{
						return result;
					}
				}
				catch (Exception ex)
				{
					this.Error("An error occured while doing our trial {0}".FormatWith(i), ex, "TryMultipleTimesAsync");
					if (i >= numberOfTrials - 1)
					{
						throw;
					}
				}

				if (delayInMillisecondsBetweenTrials > 0)
				{
					await Task.Delay(delayInMillisecondsBetweenTrials).ConfigureAwait(continueOnCapturedContext: false);
				}
			}

			// Reached when every trial returned a rejected result, after one last delay, or at
			// once when numberOfTrials is zero or less.
			throw new Exception("The task failed {0} times".FormatWith(numberOfTrials));
		}

		public async Task WhenAll(string warningTitle, RetryBlockCancelOption cancelOption, Func<Exception, string> customErrorMessageHandler = null, params Func<Task>[] tasks)
		{
			await AskRetryIfError(warningTitle, cancelOption, async delegate
			{
				// All tasks start together and are retried together, so one failure reruns every
				// task, including those that already finished.
				await Task.WhenAll(tasks.Select((Func<Task> t) => t())).ConfigureAwait(continueOnCapturedContext: false);
				return 0;
			}, customErrorMessageHandler);
		}

		/// <summary>
		/// The message is the reporter's text for the exception plus a generic network retry hint,
		/// unless a custom handler is given, which replaces it entirely. Declining gives
		/// TaskCanceledException, except with Abort, where a second dialog offers retry or abort
		/// and abort gives TaskAbortedException. NotDisplayed hides the cancel button.
		/// </summary>
		protected virtual Task PromptRetry(string warningTitle, RetryBlockCancelOption cancelOption, Exception ex = null, Func<Exception, string> customErrorMessageHandler = null)
		{
			string defaultMessagePart = "";
			if (ex != null)
			{
				defaultMessagePart = _infoReporter.GetErrorMessage(ex, false) + Environment.NewLine + Environment.NewLine;
			}
			string warningMessage = defaultMessagePart + L10n.Resx.FrameworkLocalization.ErrorOccuredMaybeNetworkRetry;
			if (customErrorMessageHandler != null && ex != null)
			{
				warningMessage = customErrorMessageHandler(ex);
			}
			TaskCompletionSource<object> tsc = new TaskCompletionSource<object>();
			_dialogsManager.ShowConfirmation(new ConfirmDialog(warningMessage, delegate(bool confirmRetry)
			{
				if (confirmRetry)
				{
					tsc.SetResult(null);
				}
				else if (cancelOption != RetryBlockCancelOption.Abort)
				{
					tsc.SetException(new TaskCanceledException());
				}
				else
				{
					var dialogConfirm = new ConfirmDialog(L10n.Resx.FrameworkLocalization.AbortConfirmationTitle, delegate (bool confirmRetry2) {
						if (confirmRetry2)
						{
							tsc.SetResult(null);
						}
						else
						{
							tsc.SetException(new TaskAbortedException());
						}   
					})
					{
						ConfirmationButtonText = L10n.Resx.FrameworkLocalization.Retry,
						HideCancel = false,
						CancelButtonText = L10n.Resx.FrameworkLocalization.Abort,
					};

					_dialogsManager.ShowConfirmation(dialogConfirm);
				}
			})
			{
				Title = warningTitle ?? L10n.Resx.FrameworkLocalization.Error,
				ConfirmationButtonText = L10n.Resx.FrameworkLocalization.Retry,
				HideCancel = (cancelOption == RetryBlockCancelOption.NotDisplayed),
				CancelButtonText = ((cancelOption == RetryBlockCancelOption.Abort) ? L10n.Resx.FrameworkLocalization.Abort : L10n.Resx.FrameworkLocalization.Cancel)
			});
			return tsc.Task;
		}
	}
}
