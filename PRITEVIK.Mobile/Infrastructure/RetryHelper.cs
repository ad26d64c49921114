/*
 * Retry contracts. One kind of call runs a task up to a number of trials, optionally with a delay
 * and a success condition. The other runs tasks and offers a retry on error under a warning title
 * and a cancel option.
 */
using System;
using System.Threading.Tasks;

namespace PRITEVIK.Mobile.Infrastructure
{
	/// <summary>
	/// Explicit values keep each option's number fixed at 0, 1 or 2.
	/// </summary>
	public enum RetryBlockCancelOption
	{
		Cancel = 0,
		Abort = 1,
        NotDisplayed = 2
	}

    public interface IRetryBlock
    {
		/// <summary>
		/// The success condition is optional and defaults to null.
		/// </summary>
		Task<T> TryMultipleTimesAsync<T>(int numberOfTrials, Func<Task<T>> task, Func<T, bool> condition = null);

		Task<T> TryMultipleTimesAsync<T>(int numberOfTrials, int delayInMillisecondsBetweenTrials, Func<Task<T>> task, Func<T, bool> condition = null);

		/// <summary>
		/// The error message handler comes before the params array, so callers who pass tasks
		/// positionally must pass it as well, possibly as null.
		/// </summary>
		Task WhenAll(string warningTitle, RetryBlockCancelOption cancelOption, Func<Exception, string> customErrorMessageHandler = null, params Func<Task>[] tasks);

		Task<T> AskRetryIfError<T>(string warningTitle, RetryBlockCancelOption cancelOption, Func<Task<T>> task, Func<Exception, string> customErrorMessageHandler = null);
    }
}
