// Stands in for MvvmCross 5's IMvxMessenger and MvxReference (MvvmCross.Plugins.Messenger): publish/subscribe by
// exact message type.
using System;

namespace MvvmCross.Plugins.Messenger
{
	/// <summary>
	/// Weak: the subscription lives as long as its token is referenced. Strong: until it is unsubscribed.
	/// </summary>
	public enum MvxReference
	{
		Weak,
		Strong
	}

	public interface IMvxMessenger
	{
		/// <summary>
		/// The action runs on the publishing thread for each message of exactly TMessage's type.
		/// </summary>
		MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
			where TMessage : MvxMessage;

		bool HasSubscriptionsFor<TMessage>() where TMessage : MvxMessage;

		void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;

		void Publish(MvxMessage message);
	}
}
