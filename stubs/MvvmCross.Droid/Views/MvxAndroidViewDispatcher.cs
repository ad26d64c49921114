// Stands in for MvvmCross 5's MvxAndroidMainThreadDispatcher and MvxAndroidViewDispatcher (MvvmCross.Droid.Views):
// actions run on the UI thread (at once when called on it, else posted to its looper); requests to show a view model
// and presentation changes go to the presenter on the UI thread.
using System;
using Android.OS;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace MvvmCross.Droid.Views
{
	public partial class MvxAndroidMainThreadDispatcher : IMvxMainThreadDispatcher
	{
		public bool RequestMainThreadAction(Action action, bool maskExceptions = true)
		{
			var mainLooper = Looper.MainLooper;
			if (mainLooper == null || Looper.MyLooper() == mainLooper)
			{
				Run(action, maskExceptions);
			}
			else
			{
				new Handler(mainLooper).Post(() => Run(action, maskExceptions));
			}

			return true;
		}

		private static void Run(Action action, bool maskExceptions)
		{
			if (!maskExceptions)
			{
				action();
				return;
			}

			try
			{
				action();
			}
			catch (Exception exception)
			{
				Mvx.Error("Exception masked on the UI thread: {0}", exception);
			}
		}
	}

	public partial class MvxAndroidViewDispatcher : MvxAndroidMainThreadDispatcher, IMvxViewDispatcher
	{
		private readonly IMvxAndroidViewPresenter _presenter;

		public MvxAndroidViewDispatcher(IMvxAndroidViewPresenter presenter)
		{
			_presenter = presenter;
		}

		public bool ShowViewModel(MvxViewModelRequest request)
		{
			return RequestMainThreadAction(() => _presenter.Show(request));
		}

		public bool ChangePresentation(MvxPresentationHint hint)
		{
			return RequestMainThreadAction(() => _presenter.ChangePresentation(hint));
		}
	}
}
