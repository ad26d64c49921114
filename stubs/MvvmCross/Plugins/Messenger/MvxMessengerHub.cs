// Stands in for MvvmCross 5's MvxMessengerHub (MvvmCross.Plugins.Messenger): the messenger. Subscriptions are kept
// per message type; Publish hands the message to every live subscription of its exact type, on the calling thread,
// and drops the weak ones whose token has been collected.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugins.Messenger
{
	public class MvxMessengerHub : IMvxMessenger
	{
		private readonly Dictionary<Type, Dictionary<Guid, Subscription>> _subscriptions =
			new Dictionary<Type, Dictionary<Guid, Subscription>>();

		public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
			where TMessage : MvxMessage
		{
			if (deliveryAction == null)
			{
				throw new ArgumentNullException(nameof(deliveryAction));
			}

			var subscription = new Subscription(deliveryAction, reference, (action, message) => ((Action<TMessage>)action)((TMessage)message));
			lock (this)
			{
				Dictionary<Guid, Subscription> ofType;
				if (!_subscriptions.TryGetValue(typeof(TMessage), out ofType))
				{
					_subscriptions[typeof(TMessage)] = ofType = new Dictionary<Guid, Subscription>();
				}

				ofType[subscription.Id] = subscription;
			}

			return new MvxSubscriptionToken(subscription.Id, id => Remove(typeof(TMessage), id), deliveryAction);
		}

		public bool HasSubscriptionsFor<TMessage>() where TMessage : MvxMessage
		{
			return Live(typeof(TMessage)).Any();
		}

		public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
		{
			Publish(message, typeof(TMessage));
		}

		public void Publish(MvxMessage message)
		{
			Publish(message, message.GetType());
		}

		private void Publish(MvxMessage message, Type messageType)
		{
			if (message == null)
			{
				throw new ArgumentNullException(nameof(message));
			}

			foreach (var subscription in Live(messageType))
			{
				subscription.Key.Deliver(subscription.Value, message);
			}
		}

		/// <summary>
		/// The live subscriptions to the type, each with its action; dead weak ones are removed on the way.
		/// </summary>
		private List<KeyValuePair<Subscription, Delegate>> Live(Type messageType)
		{
			var actions = new List<KeyValuePair<Subscription, Delegate>>();
			lock (this)
			{
				Dictionary<Guid, Subscription> ofType;
				if (!_subscriptions.TryGetValue(messageType, out ofType))
				{
					return actions;
				}

				foreach (var subscription in ofType.Values.ToList())
				{
					var action = subscription.Action;
					if (action == null)
					{
						ofType.Remove(subscription.Id);
					}
					else
					{
						actions.Add(new KeyValuePair<Subscription, Delegate>(subscription, action));
					}
				}
			}

			return actions;
		}

		private void Remove(Type messageType, Guid id)
		{
			lock (this)
			{
				Dictionary<Guid, Subscription> ofType;
				if (_subscriptions.TryGetValue(messageType, out ofType))
				{
					ofType.Remove(id);
				}
			}
		}

		private sealed class Subscription
		{
			private readonly Delegate _strongAction;
			private readonly WeakReference<Delegate> _weakAction;

			public Subscription(Delegate action, MvxReference reference, Action<Delegate, MvxMessage> deliver)
			{
				Id = Guid.NewGuid();
				Deliver = deliver;
				if (reference == MvxReference.Strong)
				{
					_strongAction = action;
				}
				else
				{
					_weakAction = new WeakReference<Delegate>(action);
				}
			}

			public Guid Id { get; private set; }

			/// <summary>
			/// Calls a delivery action (of this subscription's message type) with a message.
			/// </summary>
			public Action<Delegate, MvxMessage> Deliver { get; private set; }

			public Delegate Action
			{
				get
				{
					Delegate action;
					return _strongAction ?? (_weakAction.TryGetTarget(out action) ? action : null);
				}
			}
		}
	}
}
