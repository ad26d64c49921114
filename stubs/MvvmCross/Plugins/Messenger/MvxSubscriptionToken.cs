// Stands in for MvvmCross 5's MvxSubscriptionToken (MvvmCross.Plugins.Messenger): a subscription's handle. It keeps a
// weak subscription's action alive, and disposing it ends the subscription.
using System;

namespace MvvmCross.Plugins.Messenger
{
	public sealed class MvxSubscriptionToken : IDisposable
	{
		private readonly Action<Guid> _disposeMe;
		// Referenced only so that a weakly held delivery action lives as long as the token does.
		private readonly object _dependentObject;

		public MvxSubscriptionToken(Guid id, Action<Guid> disposeMe, object dependentObject)
		{
			Id = id;
			_disposeMe = disposeMe;
			_dependentObject = dependentObject;
		}

		public Guid Id { get; private set; }

		public void Dispose()
		{
			_disposeMe(Id);
		}
	}
}
