// Stands in for Android.Gms.Analytics.Tracker: sends hits (events, screen views) to one Analytics property. The
// fields set on the tracker (tracking id, screen name, IP anonymisation) go with every hit, as on the device.
// Plain: each hit is recorded in Hits, nothing is sent.
using System;
using System.Collections.Generic;

namespace Android.Gms.Analytics
{
	public class Tracker
	{
		readonly object _gate = new object();
		readonly Dictionary<string, string> _fields = new Dictionary<string, string>();
		readonly List<IReadOnlyDictionary<string, string>> _hits = new List<IReadOnlyDictionary<string, string>>();

		internal Tracker(string trackingId)
		{
			_fields["&tid"] = trackingId;
		}

		/// <summary>
		/// Whether uncaught exceptions are reported as hits, as last set.
		/// </summary>
		public bool ExceptionReporting { get; private set; }

		public void EnableExceptionReporting(bool enable)
		{
			ExceptionReporting = enable;
		}

		public void SetAnonymizeIp(bool anonymize)
		{
			Set("&aip", anonymize ? "1" : null);
		}

		/// <summary>
		/// The screen name sent with this and every later hit.
		/// </summary>
		public void SetScreenName(string screenName)
		{
			Set("&cd", screenName);
		}

		/// <summary>
		/// Records the hit with the tracker's fields; a value of the hit wins over the tracker's.
		/// </summary>
		public void Send(IDictionary<string, string> hit)
		{
			if (hit == null)
				throw new ArgumentNullException(nameof(hit));
			lock (_gate)
			{
				var sent = new Dictionary<string, string>(_fields);
				foreach (var pair in hit)
				{
					if (pair.Value != null)
						sent[pair.Key] = pair.Value;
				}
				_hits.Add(sent);
			}
		}

		/// <summary>
		/// The stand-in's record: every hit sent, in order, with the fields that went with it.
		/// </summary>
		public IReadOnlyList<IReadOnlyDictionary<string, string>> Hits
		{
			get
			{
				lock (_gate)
					return _hits.ToArray();
			}
		}

		void Set(string field, string value)
		{
			lock (_gate)
			{
				if (value == null)
					_fields.Remove(field);
				else
					_fields[field] = value;
			}
		}
	}
}
