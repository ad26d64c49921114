// Stands in for MvvmCross 5's MvxMessage (MvvmCross.Plugins.Messenger): the base of every message, knowing who sent it.
using System;

namespace MvvmCross.Plugins.Messenger
{
	public abstract class MvxMessage
	{
		protected MvxMessage(object sender)
		{
			if (sender == null)
			{
				throw new ArgumentNullException(nameof(sender));
			}

			Sender = sender;
		}

		public object Sender { get; private set; }
	}
}
