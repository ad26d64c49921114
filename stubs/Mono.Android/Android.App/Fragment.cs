// Stands in for Android.App.Fragment, FragmentManager and FragmentTransaction of Mono.Android: parts of an
// activity's screen with their own lifecycle. A transaction (add, remove, show, hide) runs after the
// current message when committed, or at once through ExecutePendingTransactions: an added fragment is attached,
// created, makes its view (OnCreateView), which goes into its container, and is started and resumed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment ()
		{
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Activity Activity { get; internal set; }

		public Context Context => Activity;

		public Bundle Arguments { get; set; }

		public string Tag { get; internal set; }

		public int Id { get; internal set; }

		public View View { get; internal set; }

		public bool IsAdded { get; internal set; }

		public bool IsHidden { get; internal set; }

		public bool IsResumed { get; internal set; }

		/// <summary>
		/// Unattached, this gives null here, whereas Android throws IllegalStateException.
		/// </summary>
		public Android.Content.Res.Resources Resources => Activity?.Resources;

		/// <summary>Makes a fragment of the class with that name (the managed type's full name, any case).</summary>
		public static Fragment Instantiate (Context context, string fname, Bundle args)
		{
			// An unknown name throws InvalidOperationException here; Android throws
			// Fragment.InstantiationException.
			var type = Device.Current?.FindType (fname) ?? throw new InvalidOperationException ("Unable to instantiate fragment " + fname + ": no such class");
			var fragment = (Fragment) Activator.CreateInstance (type, true);
			fragment.Arguments = args;
			return fragment;
		}

		public virtual void OnAttach (Context context)
		{
		}

		public virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		public virtual void OnViewCreated (View view, Bundle savedInstanceState)
		{
		}

		public virtual void OnActivityCreated (Bundle savedInstanceState)
		{
		}

		public virtual void OnStart ()
		{
		}

		public virtual void OnResume ()
		{
		}

		public virtual void OnPause ()
		{
		}

		public virtual void OnStop ()
		{
		}

		public virtual void OnDestroyView ()
		{
		}

		public virtual void OnDestroy ()
		{
		}

		public virtual void OnDetach ()
		{
		}

		public virtual void OnHiddenChanged (bool hidden)
		{
		}
	}

	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		readonly Activity activity;
		readonly List<Fragment> fragments = new List<Fragment> ();
		readonly List<Action> pending = new List<Action> ();

		internal FragmentManager (Activity activity)
		{
			this.activity = activity;
		}

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		/// <summary>
		/// A null tag matches an untagged fragment here; Android returns null for a null tag.
		/// </summary>
		public Fragment FindFragmentByTag (string tag) => fragments.LastOrDefault (f => f.Tag == tag);

		public bool ExecutePendingTransactions ()
		{
			bool any = pending.Count > 0;
			while (pending.Count > 0) {
				var next = pending [0];
				pending.RemoveAt (0);
				next ();
			}
			return any;
		}

		internal void Enqueue (List<Action> operations)
		{
			pending.Add (() => operations.ForEach (op => op ()));
			Device.Current?.Post (() => ExecutePendingTransactions ());
		}

		internal void Add (int containerId, Fragment fragment, string tag)
		{
			fragment.Activity = activity;
			fragment.Tag = tag;
			fragment.Id = containerId;
			fragment.IsAdded = true;
			fragments.Add (fragment);
			fragment.OnAttach (activity);
			fragment.OnCreate (null);
			// An id that finds no view leaves the fragment's view unplaced here, where Android
			// throws IllegalArgumentException.
			var container = containerId == 0 ? null : activity.FindViewById (containerId) as ViewGroup;
			fragment.View = fragment.OnCreateView (activity.LayoutInflater, container, null);
			if (fragment.View != null) {
				container?.AddView (fragment.View);
				fragment.OnViewCreated (fragment.View, null);
			}
			// The fragment always runs on to resumed here, whatever the activity's state; Android
			// moves it only as far as the activity's own state.
			fragment.OnActivityCreated (null);
			fragment.OnStart ();
			fragment.OnResume ();
			fragment.IsResumed = true;
		}

		internal void Remove (Fragment fragment)
		{
			if (!fragments.Remove (fragment))
				return;
			if (fragment.IsResumed)
				fragment.OnPause ();
			fragment.IsResumed = false;
			fragment.OnStop ();
			if (fragment.View != null) {
				(fragment.View.Parent as ViewGroup)?.RemoveView (fragment.View);
				fragment.OnDestroyView ();
				fragment.View = null;
			}
			fragment.OnDestroy ();
			fragment.IsAdded = false;
			fragment.OnDetach ();
		}

		internal void SetHidden (Fragment fragment, bool hidden)
		{
			if (fragment.IsHidden == hidden)
				return;
			fragment.IsHidden = hidden;
			if (fragment.View != null)
				fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
			fragment.OnHiddenChanged (hidden);
		}
	}

	[Register ("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> operations = new List<Action> ();

		internal FragmentTransaction (FragmentManager manager)
		{
			this.manager = manager;
		}

		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag)
		{
			operations.Add (() => manager.Add (containerViewId, fragment, tag));
			return this;
		}

		public FragmentTransaction Remove (Fragment fragment)
		{
			operations.Add (() => manager.Remove (fragment));
			return this;
		}

		public FragmentTransaction Show (Fragment fragment)
		{
			operations.Add (() => manager.SetHidden (fragment, false));
			return this;
		}

		public FragmentTransaction Hide (Fragment fragment)
		{
			operations.Add (() => manager.SetHidden (fragment, true));
			return this;
		}

		public int Commit ()
		{
			manager.Enqueue (operations.ToList ());
			// Always 0 here; Android returns a negative number unless addToBackStack was called,
			// and throws on a second commit of the same transaction.
			return 0;
		}

		public int CommitAllowingStateLoss () => Commit ();
	}
}
