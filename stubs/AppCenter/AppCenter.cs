// Stands in for Microsoft.AppCenter.AppCenter: starts App Center with an app secret and the services to run.
// Plain: nothing is sent anywhere; each start is recorded (Starts) so it can be read back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
	public static class AppCenter
	{
		static readonly object gate = new object();
		static readonly List<AppCenterStart> starts = new List<AppCenterStart>();

		/// <summary>
		/// The stand-in's record: every Start call, in order.
		/// </summary>
		public static IReadOnlyList<AppCenterStart> Starts
		{
			get
			{
				lock (gate)
					return starts.ToArray();
			}
		}

		public static void Start(string appSecret, params Type[] services)
		{
			if (string.IsNullOrEmpty(appSecret))
				throw new ArgumentException("App secret may not be empty.", nameof(appSecret));
			lock (gate)
				starts.Add(new AppCenterStart(appSecret, (services ?? new Type[0]).Where(s => s != null).ToArray()));
		}
	}

	/// <summary>
	/// One AppCenter.Start call: the app secret and the services it named.
	/// </summary>
	public sealed class AppCenterStart
	{
		internal AppCenterStart(string appSecret, IReadOnlyList<Type> services)
		{
			AppSecret = appSecret;
			Services = services;
		}

		public string AppSecret { get; private set; }

		public IReadOnlyList<Type> Services { get; private set; }
	}
}
