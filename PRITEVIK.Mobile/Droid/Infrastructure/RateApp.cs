/*
 * Asks the user to rate the app in the store every so many launches. The launch count is kept in
 * shared preferences.
 */
using Android.App;
using Android.Content;
using Android.Net;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Dialogs;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n.Resx;
using MvvmCross.Platform;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	[AutoRegister]
	public class RateApp : IRateApp
	{
		private static readonly string APP_OPENED_COUNT;

		private readonly IDialogsManager _dialogsManager;

		public RateApp(IDialogsManager dialogsManager)
		{
			_dialogsManager = dialogsManager;
		}

		/// <summary>
		/// Runs once per process, when the type is first used, and increments the stored count.
		/// LaunchTimes then reads the stored value on every access.
		/// </summary>
		static RateApp()
		{
			APP_OPENED_COUNT = "APP_OPENED_COUNT";
			var prefs = Application.Context.
						GetSharedPreferences("MyPreferences", FileCreationMode.Private);
			var times = prefs.GetInt(APP_OPENED_COUNT, 0);
			var editor = prefs.Edit();
			times++;
			editor.PutInt(APP_OPENED_COUNT, times);
			editor.Commit();
		}

		public static int LaunchTimes => Application.Context.
												GetSharedPreferences("MyPreferences", FileCreationMode.Private).
												GetInt(APP_OPENED_COUNT, 0);

		public int? AfterLaunchTimes { get; set; }
		public string AppId { get; set; }

		/// <inheritdoc />
		public void RequestReview()
		{
			// Nothing is shown while AfterLaunchTimes is null. With 5, the prompt appears when the
			// count is 5, 10, 15 and so on.
			if (AfterLaunchTimes == null
		        || LaunchTimes % AfterLaunchTimes != 0)
			{
				return;
			}

			AppId = Application.Context.PackageName;
			if (AppId.IsEmpty())
			{
				return;
			}

			// NewTask is included because the activity is started from the application context
			// rather than from an activity.
			var flags = ActivityFlags.NoHistory | ActivityFlags.NewTask | ActivityFlags.MultipleTask;
			// API 21 and above get NewDocument; older versions get the obsolete
			// ClearWhenTaskReset.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
			{
				flags |= ActivityFlags.NewDocument;
			}
			else
			{
				#pragma warning disable CS0618 // Obsolete warning
				flags |= ActivityFlags.ClearWhenTaskReset;
				#pragma warning restore CS0618 // Obsolete warning
			}

			var url = $"market://details?id={AppId}";
			var intent = new Intent(Intent.ActionView, Uri.Parse(url));
			intent.AddFlags(flags);

			_dialogsManager.ShowConfirmation(new ConfirmDialog(FrameworkLocalization.RateAppMessage, confirmed =>
			{
				if (confirmed)
				{
					try
					{
						Application.Context.StartActivity(intent);
					}
					catch (ActivityNotFoundException)
					{
						url = $"https://play.google.com/store/apps/details?id={AppId}";
						intent = new Intent(Intent.ActionView, Uri.Parse(url));
						intent.AddFlags(flags);

						Application.Context.StartActivity(intent);
					}
				}
			})
			{
				Title = FrameworkLocalization.RateAppTitle,
				ConfirmationButtonText = FrameworkLocalization.RateAppButtonTitle,
				CancelButtonText = FrameworkLocalization.RateAppLaterButtonTitle
			});
		}
	}
}
