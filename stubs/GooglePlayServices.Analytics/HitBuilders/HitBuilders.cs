// Stands in for Android.Gms.Analytics.HitBuilders (EventBuilder, ScreenViewBuilder): build the parameters of one
// hit, in Google Analytics' measurement names ("&t" hit type, "&ec" category, "&ea" action, "&el" label).
using System.Collections.Generic;

namespace Android.Gms.Analytics.HitBuilders
{
	public abstract class HitBuilder
	{
		readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();

		protected HitBuilder(string hitType)
		{
			Set("&t", hitType);
		}

		protected void Set(string parameter, string value)
		{
			if (value == null)
				_parameters.Remove(parameter);
			else
				_parameters[parameter] = value;
		}

		/// <summary>
		/// The hit's parameters, for Tracker.Send.
		/// </summary>
		public IDictionary<string, string> Build()
		{
			return new Dictionary<string, string>(_parameters);
		}
	}

	/// <summary>
	/// An event: a category and an action, optionally a label.
	/// </summary>
	public class EventBuilder : HitBuilder
	{
		public EventBuilder(string category, string action) : base("event")
		{
			Set("&ec", category);
			Set("&ea", action);
		}

		public EventBuilder SetLabel(string label)
		{
			Set("&el", label);
			return this;
		}
	}

	/// <summary>
	/// A screen view, of the screen named on the tracker.
	/// </summary>
	public class ScreenViewBuilder : HitBuilder
	{
		public ScreenViewBuilder() : base("screenview")
		{
		}
	}
}
