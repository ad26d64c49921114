// Stands in for MvvmCross 5's MvxFragment (MvvmCross.Droid.FullFragging.Fragments): an Android.App.Fragment that is an
// MvvmCross view. Its view model is its data context, which the activity hosting it sets (the app's tab activity hands
// each tab's view model to its fragment); its binding context inflates with the hosting activity's layout inflater, and
// its bindings are cleared when it is destroyed.
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;

namespace MvvmCross.Droid.FullFragging.Fragments
{
	public partial class MvxFragment : Fragment, IMvxView, IMvxBindingContextOwner, IMvxLayoutInflaterHolder
	{
		public MvxFragment()
		{
			BindingContext = new MvxAndroidBindingContext(null, this);
		}

		protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			BindingContext = new MvxAndroidBindingContext(null, this);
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

		LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater
		{
			get { return Activity?.LayoutInflater; }
		}

		public override void OnDestroy()
		{
			BindingContext.ClearAllBindings();
			base.OnDestroy();
		}
	}
}
