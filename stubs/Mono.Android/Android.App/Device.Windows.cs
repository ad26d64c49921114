// The stand-in's own: the windows the device shows over the activity (part of Android.App.Device): dialogs and
// popup windows, in the order shown (the last one is in front; a popup is behind while another activity covers its
// own), the view that has focus, and whether the soft keyboard is up.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public sealed partial class Device
	{
		readonly List<object> layers = new List<object> ();

		/// <summary>Dialogs showing, front last.</summary>
		public IReadOnlyList<Dialog> ShowingDialogs => Run (() => layers.OfType<Dialog> ().ToList ());

		/// <summary>Popup windows showing, front last.</summary>
		public IReadOnlyList<PopupWindow> ShowingPopups => Run (() => layers.OfType<PopupWindow> ().ToList ());

		internal void AddLayer (object window)
		{
			layers.Remove (window);
			layers.Add (window);
		}

		internal void RemoveLayer (object window)
		{
			layers.Remove (window);
		}

		void CloseWindowsOf (Activity activity)
		{
			foreach (var layer in layers.ToList ()) {
				if (layer is Dialog d && d.Context == activity)
					d.Dismiss ();
				else if (layer is PopupWindow p && p.OwnerActivity == activity)
					p.Dismiss ();
			}
		}

		/// <summary>Whether a dialog or popup is on screen: a popup belongs to its activity's window, behind any activity on top.</summary>
		bool OnScreen (object layer) => !(layer is PopupWindow p && p.OwnerActivity != null && p.OwnerActivity != stack.LastOrDefault ());

		/// <summary>The root views of what is on screen, front first: dialogs and popups, then the top activity.</summary>
		public IReadOnlyList<View> ScreenRoots => Run (() => {
			var roots = new List<View> ();
			for (int i = layers.Count - 1; i >= 0; i--) {
				var root = layers [i] is Dialog d ? d.Window.DecorView : (layers [i] as PopupWindow)?.ContentView;
				if (root != null && OnScreen (layers [i]))
					roots.Add (root);
			}
			var top = stack.LastOrDefault ();
			if (top != null)
				roots.Add (top.Window.DecorView);
			return roots;
		});

		// Focus and keyboard

		View focused;

		/// <summary>The view with focus, or null.</summary>
		public View FocusedView => focused;

		internal void SetFocus (View view)
		{
			if (focused == view)
				return;
			var old = focused;
			focused = view;
			old?.FocusChanged (false);
			view?.FocusChanged (true);
		}

		/// <summary>Whether the soft keyboard is showing.</summary>
		public bool KeyboardShown { get; internal set; }
	}
}
