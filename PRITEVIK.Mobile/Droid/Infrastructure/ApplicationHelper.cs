/*
 * Detects, launches and deep-links into other installed apps, and opens store pages. Each action
 * goes through the activity currently on top, as tracked by MvvmCross. DeepLink falls back to the
 * store URL when the schema is empty or the target app is absent.
 */
using Android.App;
using Android.Content;
using Android.Net;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using MvvmCross.Platform.Droid.Platform;
using System;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	[AutoRegister]
	public class ApplicationHelper : IApplicationHelper
	{
		public bool IsAppInstalled(string bundle)
		{
			var _mvxCurrentTopActivity = IoC.Resolve<IMvxAndroidCurrentTopActivity>();

			// An app counts as installed only if the package manager returns a launch intent for
			// it. A package with no launcher activity therefore reads as not installed.
			var result = _mvxCurrentTopActivity.Activity.PackageManager.GetLaunchIntentForPackage(bundle);

			if (result != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Open the bundle application (or nothing happens if the application is not installed)
		/// </summary>
		public bool OpenApp(string url, string bundle)
		{
			var _mvxCurrentTopActivity = IoC.Resolve<IMvxAndroidCurrentTopActivity>();
			var intent = _mvxCurrentTopActivity.Activity.PackageManager.GetLaunchIntentForPackage(bundle);

			if (intent != null)
			{
				_mvxCurrentTopActivity.Activity.StartActivity(intent);
				return true;
			}
			return false;
		}

		public bool OpenStore(string url)
		{
			try
			{
				var _mvxCurrentTopActivity = IoC.Resolve<IMvxAndroidCurrentTopActivity>();

				// Any failure to start the view intent, such as no app handling the URL, ends in
				// false instead of throwing.
				var playStore = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));

				_mvxCurrentTopActivity.Activity.StartActivity(playStore);

				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool DeepLink(string schema, string bundle, string storeUrl = null)
		{
			if (schema.IsEmpty() || !IsAppInstalled(bundle))
			{
				if (storeUrl.IsNotEmpty())
				{
					OpenStore(storeUrl);
					return true;
				}

				return false;
			}

			var _mvxCurrentTopActivity = IoC.Resolve<IMvxAndroidCurrentTopActivity>();
			var act = _mvxCurrentTopActivity.Activity;
			var uri = Android.Net.Uri.Parse(schema);
			var newIntent = new Intent(Intent.ActionView, uri);
			newIntent.SetFlags(ActivityFlags.NoHistory);
			newIntent.SetFlags(ActivityFlags.NewTask);
			// Starting only when some activity resolves the URI keeps StartActivity from throwing
			// when nothing handles the scheme.
			if (newIntent.ResolveActivity(act.PackageManager) != null)
			{
				act.StartActivity(newIntent);
				return true;
			}

			return false;
		}
	}
}
