using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Droid.Helpers
{
	/// <summary>
	/// The constants of the device and of the installed app: version from the package, culture
	/// from the device's locale, scale from the display density.
	/// </summary>
	public class PlatformConstant : IPlatformConstant
	{
		private readonly Context _context;

		public PlatformConstant()
		{
			_context = Application.Context;
		}

		private PackageInfo PackageInfo
		{
			get { return _context.PackageManager.GetPackageInfo(_context.PackageName, 0); }
		}

		/// <summary>
		/// The version name, e.g. "2.3.1".
		/// </summary>
		public string VersionNumber
		{
			get { return PackageInfo.VersionName; }
		}

		public string VersionCode
		{
			get { return PackageInfo.VersionCode.ToString(CultureInfo.InvariantCulture); }
		}

		/// <summary>
		/// The device's locale, e.g. de_AT gives de-AT; a locale with no country gives the
		/// language alone.
		/// </summary>
		public CultureInfo CurrentCulture
		{
			get
			{
				var locale = _context.Resources.Configuration.Locale;
				var name = string.IsNullOrEmpty(locale.Country) ? locale.Language : locale.Language + "-" + locale.Country;
				return new CultureInfo(name);
			}
		}

		/// <summary>
		/// Device pixels per dp (1 on mdpi, 2 on xhdpi ...).
		/// </summary>
		public float ScreenScale
		{
			get { return _context.Resources.DisplayMetrics.Density; }
		}

		public bool CanMakePhoneCall
		{
			get { return _context.PackageManager.HasSystemFeature(PackageManager.FeatureTelephony); }
		}

		public string BundleIdentifier
		{
			get { return _context.PackageName; }
		}

		public string AppName
		{
			get { return _context.ApplicationInfo.LoadLabel(_context.PackageManager); }
		}
	}
}
