// Stands in for MvvmCross 5's MvxActivity (MvvmCross.Droid.Views, and the one of MvvmCross.Droid.FullFragging.Views): an
// activity that is an MvvmCross view. In OnCreate it makes sure the setup has run, then takes its view model from the
// request carried by the Intent that started it (IMvxAndroidViewModelLoader), or, for an Intent without one, builds the
// view model type it names through its ViewModel property. Its binding context's data context is the view model;
// SetContentView(layout) inflates with bindings (the activity's inflater asks MvvmCross' layout factory); the bindings are cleared when it is destroyed. It reports its lifecycle
// to the current-top-activity monitor.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;

namespace MvvmCross.Droid.Views
{
	public abstract partial class MvxActivity : Activity, IMvxView, IMvxBindingContextOwner, IMvxLayoutInflaterHolder
	{
		protected MvxActivity()
		{
			BindingContext = new MvxAndroidBindingContext(this, this);
		}

		protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			BindingContext = new MvxAndroidBindingContext(this, this);
		}

		public IMvxBindingContext BindingContext { get; set; }

		public object DataContext
		{
			get { return BindingContext.DataContext; }
			set { BindingContext.DataContext = value; }
		}

		public IMvxViewModel ViewModel
		{
			get { return DataContext as IMvxViewModel; }
			set { DataContext = value; }
		}

		/// <summary>
		/// Inflates the layout with this activity's binding context, so its MvxBind attributes bind to the view model.
		/// </summary>
		public override void SetContentView(int layoutResID)
		{
			var view = ((IMvxAndroidBindingContext)BindingContext).BindingInflate(layoutResID, null);
			SetContentView(view);
		}

		protected override void OnCreate(Bundle bundle)
		{
			// Layouts this activity inflates (its own, its popups', its list cells') go through MvvmCross' factory.
			MvxLayoutInflaterFactory.Install(LayoutInflater);
			base.OnCreate(bundle);
			MvxAndroidLifetimeMonitor.Instance.OnCreate(this);
			if (ViewModel != null || !LoadsViewModel)
			{
				return;
			}

			MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
			var viewModel = Mvx.Resolve<IMvxAndroidViewModelLoader>()
				.Load(Intent, null, MvxAndroidViewsContainer.ViewModelTypeOf(GetType()));
			if (viewModel == null)
			{
				Mvx.Trace("No view model for {0}", GetType().Name);
				return;
			}

			ViewModel = viewModel;
		}

		protected override void OnResume()
		{
			base.OnResume();
			MvxAndroidLifetimeMonitor.Instance.OnResume(this);
		}

		protected override void OnDestroy()
		{
			MvxAndroidLifetimeMonitor.Instance.OnDestroy(this);
			BindingContext.ClearAllBindings();
			base.OnDestroy();
		}

		/// <summary>
		/// False for an activity that runs before the setup and has no view model (the splash screen).
		/// </summary>
		internal virtual bool LoadsViewModel
		{
			get { return true; }
		}
	}
}

namespace MvvmCross.Droid.FullFragging.Views
{
	/// <summary>
	/// MvvmCross' activity of the fragment package: the same view, its fragments taken from Android.App.
	/// </summary>
	public abstract partial class MvxActivity : MvvmCross.Droid.Views.MvxActivity
	{
		protected MvxActivity()
		{
		}

		protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
