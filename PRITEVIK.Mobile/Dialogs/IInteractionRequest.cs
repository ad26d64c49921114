/*
 * Contract for an event-based request whose Raise call hands a value to subscribers.
 */
using System;
using MvvmCross.Platform.Core;

namespace PRITEVIK.Mobile.Dialogs
{
	public interface IInteractionRequest<TValue>
    {
	    event EventHandler<MvxValueEventArgs<TValue>> Raised;

	    void Raise(TValue context);
    }
}
