// The stand-in's own: the input a person gives and what they see (part of Android.App.Device). Views are named by
// their id's name in the app's Resource class ("btnNextScreen") or handed over as View objects. A tap goes the
// way a touch does on the device: down and up through the activity's DispatchTouchEvent (or the dialog's or
// popup's window) along the view tree to the view, whose OnTouchEvent clicks it; a tap on a view that is not
// shown is refused. Typing inserts one character at a time (TextChanged for each), the IME action key raises
// EditorAction, an item tap raises the adapter view's ItemClick (unless the row holds a focusable view), a scroll
// shows a list's rows from a position on, the back key goes to the front dialog or popup, else to the top activity.
// DescribeScreen prints the screen as text.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.App
{
	public sealed partial class Device
	{
		/// <summary>The id of a view id name ("title" for Resource.Id.title), or 0.</summary>
		public int IdOf (string idName) => Resources.GetIdentifier (idName, "id", PackageName);

		/// <summary>A new window comes to the front: the keyboard goes down and the old focus is lost.</summary>
		internal void WindowChanged ()
		{
			KeyboardShown = false;
			SetFocus (null);
		}

		/// <summary>The name of a view id ("title"; the framework's as "android:button1"), or null.</summary>
		public string IdName (int id)
		{
			var name = id > 0 ? Resources.TryGetResourceEntryName (id) : null;
			if (name == null || (uint) id >> 24 != 1)
				return name;
			return "android:" + System.Text.RegularExpressions.Regex.Replace (name, "(?<=[a-z])([A-Z])", "_$1").ToLowerInvariant ();
		}

		/// <summary>The view on screen with that id name, front window first, shown views before hidden ones; or null.</summary>
		public View FindView (string idName) => FindView (idName, -1);

		/// <summary>With an index (from 0): the index-th shown view with that id name in screen order, as printed; or null.</summary>
		public View FindView (string idName, int index)
		{
			int id = IdOf (idName);
			if (id == 0)
				throw new ArgumentException ("No view id is named " + idName);
			return index < 0 ? FindView (id) : Run (() => ScreenRoots.SelectMany (r => r.FindViewsWithId (id)).Where (v => v.IsShown).ElementAtOrDefault (index));
		}

		public View FindView (int id)
		{
			return Run (() => {
				var all = ScreenRoots.SelectMany (r => r.FindViewsWithId (id)).ToList ();
				return all.FirstOrDefault (v => v.IsShown) ?? all.FirstOrDefault ();
			});
		}

		View Required (string idName, int index = -1) => FindView (idName, index) ?? throw new InvalidOperationException ("No view " + idName + (index < 0 ? "" : " " + index) + " is on screen.");

		public void Tap (string idName, int index = -1) => Tap (Required (idName, index));

		/// <summary>Taps the view: a touch down and up delivered along the view tree, as a finger does.</summary>
		public void Tap (View view)
		{
			Run (() => {
				if (!view.IsShown)
					throw new InvalidOperationException ("The view " + Describe (view) + " is not shown and cannot be tapped.");
				var down = MotionEvent.Obtain (MotionEventActions.Down, view);
				var up = MotionEvent.Obtain (MotionEventActions.Up, view);
				var root = view.RootView;
				var activity = stack.LastOrDefault ();
				if (activity != null && root == activity.Window.DecorView) {
					activity.DispatchTouchEvent (down);
					activity.DispatchTouchEvent (up);
				} else {
					root.DispatchTouchEvent (down);
					root.DispatchTouchEvent (up);
				}
			});
		}

		public void Swipe (string idName, float dx, float dy) => Swipe (Required (idName), dx, dy);

		/// <summary>
		/// A finger drags across the view by (dx, dy) pixels in 100 ms: down, move, up along the view tree. It starts at
		/// the view's centre, a drag to the left at its right edge and one to the right at its left edge.
		/// </summary>
		public void Swipe (View view, float dx, float dy)
		{
			Run (() => {
				if (!view.IsShown)
					throw new InvalidOperationException ("The view " + Describe (view) + " is not shown and cannot be swiped.");
				float x = dx < 0 ? view.Width / 2f - 1 : dx > 0 ? -view.Width / 2f : 0;
				var events = new[] {
					MotionEvent.Obtain (MotionEventActions.Down, view, x, 0, 0),
					MotionEvent.Obtain (MotionEventActions.Move, view, x + dx / 2, dy / 2, 50),
					MotionEvent.Obtain (MotionEventActions.Up, view, x + dx, dy, 100),
				};
				var activity = stack.LastOrDefault ();
				foreach (var e in events) {
					if (activity != null && view.RootView == activity.Window.DecorView)
						activity.DispatchTouchEvent (e);
					else
						view.RootView.DispatchTouchEvent (e);
				}
			});
		}

		public void LongTap (string idName, int index = -1) => LongTap (Required (idName, index));

		public bool LongTap (View view)
		{
			return Run (() => {
				if (!view.IsShown)
					throw new InvalidOperationException ("The view " + Describe (view) + " is not shown and cannot be tapped.");
				return view.PerformLongClick ();
			});
		}

		public void Type (string idName, string text, bool replace = false, int index = -1) => Type ((TextView) Required (idName, index), text, replace);

		/// <summary>Types text into a text field (focusing it, the keyboard up), one character at a time.</summary>
		public void Type (TextView view, string text, bool replace = false)
		{
			Run (() => {
				if (!view.IsShown || !view.Enabled)
					throw new InvalidOperationException ("The view " + Describe (view) + " cannot take typing.");
				view.RequestFocus ();
				KeyboardShown = true;
				if (replace && view.Text.Length > 0)
					view.UserEdit (0, view.Text.Length, "");
				foreach (var c in text) {
					int at = view is EditText edit && edit.SelectionStart >= 0 ? edit.SelectionStart : view.Text.Length;
					view.UserEdit (at, at, c.ToString ());
				}
			});
		}

		/// <summary>The keyboard's action key (Done, Search, Go ...; by default the field's ImeOptions action).</summary>
		public bool PressImeAction (string idName, ImeAction? action = null) => PressImeAction ((TextView) Required (idName), action);

		public bool PressImeAction (TextView view, ImeAction? action = null)
		{
			return Run (() => {
				var a = action ?? (ImeAction) ((int) view.ImeOptions & 0xff);
				if (a == ImeAction.ImeNull || a == ImeAction.Unspecified && action == null)
					a = ImeAction.Done;
				bool handled = view.OnEditorAction (a);
				if (!handled && (a == ImeAction.Done || a == ImeAction.Go || a == ImeAction.Search || a == ImeAction.Send))
					KeyboardShown = false;
				return handled;
			});
		}

		public void ClickItem (string idName, int position) => ClickItem ((AdapterView) Required (idName), position);

		/// <summary>Taps the item at that position of a list, grid or other adapter view.</summary>
		public void ClickItem (AdapterView view, int position)
		{
			Run (() => {
				if (!view.IsShown)
					throw new InvalidOperationException ("The view " + Describe (view) + " is not shown.");
				var adapter = view.RawAdapterForDevice;
				if (adapter == null || position < 0 || position >= adapter.Count)
					throw new ArgumentOutOfRangeException (nameof (position), "The list has " + (adapter?.Count ?? 0) + " items.");
				var item = view.ItemViewAt (position);
				if (view is Spinner spinner)
					spinner.SetSelection (position);
				else if (!HasFocusable (item))
					view.PerformItemClick (item, position, adapter.GetItemId (position));
			});
		}

		// As a list does on a device: a row holding a shown focusable view (a button) takes no item click.
		static bool HasFocusable (View view) => view.Visibility == ViewStates.Visible
			&& (view.Focusable || view is ViewGroup group && Enumerable.Range (0, group.ChildCount).Any (i => HasFocusable (group.GetChildAt (i))));

		public void SelectItem (string idName, int position) => ClickItem (idName, position);

		/// <summary>A finger scrolls a list or grid so that the row at that position is the first shown.</summary>
		public void Scroll (string idName, int position)
		{
			var view = (AdapterView) Required (idName);
			Run (() => {
				if (!view.IsShown)
					throw new InvalidOperationException ("The view " + Describe (view) + " is not shown.");
				view.ShowFrom (position);
			});
		}

		/// <summary>The back key: closes the keyboard, else the front dialog or popup, else goes to the top activity.</summary>
		public void Back ()
		{
			Run (() => {
				if (KeyboardShown) {
					KeyboardShown = false;
					return;
				}
				var front = layers.LastOrDefault (OnScreen);
				if (front is Dialog dialog) {
					if (dialog.Cancelable)
						dialog.Cancel ();
					return;
				}
				if (front is PopupWindow popup && popup.Focusable) {
					popup.Dismiss ();
					return;
				}
				var top = stack.LastOrDefault ();
				if (top == null)
					return;
				var down = new KeyEvent (KeyEventActions.Down, Keycode.Back);
				if (!top.DispatchKeyEvent (down))
					top.OnBackPressed ();
			});
		}

		/// <summary>The screen as text: each window, front first, and in it each view with its id, text and state.</summary>
		public string DescribeScreen () => Run (() => ScreenText.Describe (this));

		internal string Describe (View view) => view.GetType ().Name + (view.Id > 0 ? " #" + (IdName (view.Id) ?? view.Id.ToString ()) : "");
	}
}
