// Stands in for Android.Gms.Analytics.GoogleAnalytics: the app's one Google Analytics instance, which makes
// trackers. Plain: nothing is dispatched; what it is told is kept so it can be read back.
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Analytics
{
	public class GoogleAnalytics
	{
		static readonly object gate = new object();
		static GoogleAnalytics instance;

		readonly List<Tracker> _trackers = new List<Tracker>();

		GoogleAnalytics(Context context)
		{
			Context = context;
		}

		/// <summary>
		/// The instance of the app; made on the first call.
		/// </summary>
		public static GoogleAnalytics GetInstance(Context context)
		{
			lock (gate)
				return instance ?? (instance = new GoogleAnalytics(context));
		}

		public Context Context { get; private set; }

		/// <summary>
		/// Seconds between dispatches of the hits kept on the device, as last set (1800 until set).
		/// </summary>
		public int LocalDispatchPeriod { get; private set; } = 1800;

		public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds)
		{
			LocalDispatchPeriod = dispatchPeriodInSeconds;
		}

		/// <summary>
		/// A new tracker sending to the property trackingId.
		/// </summary>
		public Tracker NewTracker(string trackingId)
		{
			var tracker = new Tracker(trackingId);
			lock (_trackers)
				_trackers.Add(tracker);
			return tracker;
		}

		/// <summary>
		/// Every tracker made, in order.
		/// </summary>
		public IReadOnlyList<Tracker> Trackers
		{
			get
			{
				lock (_trackers)
					return _trackers.ToArray();
			}
		}
	}
}
