/*
 * Keeps app settings: PreviousVersionNumber and a user-chosen culture are stored in the
 * Plugin.Settings store, while IsFirstRun lives only on the instance and the version number and
 * fallback culture come from the injected platform constants. The culture is stored as its name
 * string and rebuilt from it on each read.
 */
using System.Globalization;
using PRITEVIK.Mobile.Extensions;
using Plugin.Settings.Abstractions;

namespace PRITEVIK.Mobile.Infrastructure
{
	public abstract class BaseAppSettings : Contracts.IBaseAppSettings
	{
		protected readonly Contracts.IPlatformConstant _platformConstants;
		public BaseAppSettings(Contracts.IPlatformConstant platformConstants)
		{
			_platformConstants = platformConstants;
		}

		protected static ISettings SettingsCache => Plugin.Settings.CrossSettings.Current;

		/// <summary>
		/// A plain auto-property that never touches SettingsCache, so unless something sets it, it
		/// reads false on each new instance.
		/// </summary>
		public bool IsFirstRun
		{
			get;
			set;
		}

		public string PreviousVersionNumber
		{
			get { return SettingsCache.GetValueOrDefault<string>("PreviousVersionNumber", null); }
			set { SettingsCache.AddOrUpdateValue("PreviousVersionNumber", value); }
		}

		string UserDefinedCultureLocale
		{
			get { return SettingsCache.GetValueOrDefault<string>("UserDefinedCultureLocale", null); }
			set { SettingsCache.AddOrUpdateValue("UserDefinedCultureLocale", value); }
		}

		/// <summary>
		/// Reading falls back to the platform culture when no locale is stored or when the stored
		/// string cannot build a CultureInfo; setting null clears the stored locale.
		/// </summary>
		public CultureInfo UserDefinedCulture
		{
			get
			{
				var locale = UserDefinedCultureLocale;
				if (string.IsNullOrWhiteSpace(locale))
				{
					return _platformConstants.CurrentCulture;
				}

				try
				{
					return new CultureInfo(locale);
				}
				catch
				{
					this.Error("Unable to instanciate a CultureInfo using user locale {0}. We will use platform CultureInfo.".FormatWith(locale));
					return _platformConstants.CurrentCulture;
				}
			}
			set
			{
				if (value == null)
				{
					UserDefinedCultureLocale = null;
				}
				else
				{
					// CultureInfo.ToString() gives the culture name, for example "fr-CA", which
					// the getter later passes back to new CultureInfo.
					UserDefinedCultureLocale = value.ToString();
				}
			}
		}

		public string VersionNumber
		{
			get { return _platformConstants.VersionNumber; }
		}
	}
}
