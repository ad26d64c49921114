/*
 * Raises the event with the given context wrapped in MvxValueEventArgs, and does nothing when no
 * handler is subscribed.
 */
using System;
using MvvmCross.Platform.Core;

namespace PRITEVIK.Mobile.Dialogs
{
	public class InteractionRequest<T> : IInteractionRequest<T>
    {
		public event EventHandler<MvxValueEventArgs<T>> Raised;

        public void Raise(T context)
        {
            // Copying the delegate first stops an unsubscribe between the null check and the call
            // from causing a null invoke.
            var handler = Raised;
            if (handler != null)
            {
                handler(this, new MvxValueEventArgs<T>( context ));
            }
        }
    }
}
