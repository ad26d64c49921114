// The stand-in's own: the screen as text (Device.DescribeScreen). Windows front first (dialogs, popups but those
// of a covered activity, then the top activity); in each, one line per view shown, indented by depth: its type,
// "#id" (the id's name), its text or image, and its state ([gone] views are left out with their children,
// [invisible], [disabled], [checked], [focused], progress, rows of a list as its children).
using System.Linq;
using System.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Android.App
{
	internal static class ScreenText
	{
		public static string Describe (Device device)
		{
			var sb = new StringBuilder ();
			var top = device.Activities.LastOrDefault ();
			foreach (var layer in device.ScreenRoots) {
				var owner = device.ShowingDialogs.FirstOrDefault (d => d.Window.DecorView == layer) as object
					?? device.ShowingPopups.FirstOrDefault (p => p.ContentView == layer);
				if (owner is Dialog dialog)
					sb.AppendLine ("== Dialog " + (dialog is AlertDialog ? "(alert)" : dialog.GetType ().Name) + (dialog.Title != null ? " \"" + dialog.Title + "\"" : ""));
				else if (owner is PopupWindow popup)
					sb.AppendLine ("== Popup " + popup.GetType ().Name);
				else if (top != null)
					sb.AppendLine ("== Activity " + top.GetType ().Name + (top.Title != null ? " \"" + top.Title + "\"" : ""));
				Append (device, sb, layer, 0);
			}
			if (top == null)
				sb.AppendLine ("== (no activity: the app is closed)");
			if (device.KeyboardShown)
				sb.AppendLine ("[keyboard shown]");
			return sb.ToString ();
		}

		static void Append (Device device, StringBuilder sb, View view, int depth)
		{
			if (view.Visibility == ViewStates.Gone)
				return;
			// The window's own frames carry nothing to see.
			bool frame = view.Parent == null && view is FrameLayout && view.Id <= 0 || view.Id == Android.Resource.Id.Content;
			if (!frame) {
				sb.Append (' ', depth * 2).Append (Line (device, view)).AppendLine ();
				depth++;
			}
			if (view is ViewGroup group && !(view is WebView))
				for (int i = 0; i < group.ChildCount; i++)
					Append (device, sb, group.GetChildAt (i), depth);
		}

		static string Line (Device device, View view)
		{
			var sb = new StringBuilder (view.GetType ().Name);
			if (view.Id > 0) {
				var name = device.IdName (view.Id);
				sb.Append (" #").Append (name ?? view.Id.ToString ());
			}
			switch (view) {
			case EditText edit:
				sb.Append (" \"").Append (Escape (edit.Text)).Append ('"');
				if (edit.Text.Length == 0 && edit.Hint != null)
					sb.Append (" hint=\"").Append (Escape (edit.Hint)).Append ('"');
				break;
			case TextView text:
				if (text.Text.Length > 0)
					sb.Append (" \"").Append (Escape (text.Text)).Append ('"');
				if (text is CompoundButton c && c.Checked)
					sb.Append (" [checked]");
				break;
			case ImageView image:
				if (image.ImageResourceId != 0)
					sb.Append (" image=").Append (device.Resources.TryGetResourceEntryName (image.ImageResourceId) ?? image.ImageResourceId.ToString ());
				else if (image.Drawable != null)
					sb.Append (" image=").Append (image.Drawable);
				break;
			case SeekBar seek:
				sb.Append (" progress=").Append (seek.Progress).Append ('/').Append (seek.Max);
				break;
			case ProgressBar progress:
				sb.Append (progress.Indeterminate ? " (busy)" : " progress=" + progress.Progress + "/" + progress.Max);
				break;
			case WebView web:
				sb.Append (" url=").Append (web.Url ?? "(none)");
				break;
			case VideoView video:
				sb.Append (" video=").Append (video.VideoUri?.ToString () ?? "(none)").Append (video.IsPlaying ? " (playing)" : "");
				break;
			case AdapterView list:
				sb.Append (" items=").Append (list.Count);
				if (list.SelectedItemPosition >= 0)
					sb.Append (" selected=").Append (list.SelectedItemPosition);
				break;
			}
			if (view.Visibility == ViewStates.Invisible)
				sb.Append (" [invisible]");
			if (!view.Enabled)
				sb.Append (" [disabled]");
			if (view.Selected)
				sb.Append (" [selected]");
			if (view.IsFocused)
				sb.Append (" [focused]");
			return sb.ToString ();
		}

		static string Escape (string s) => s.Replace ("\\", "\\\\").Replace ("\n", "\\n").Replace ("\"", "\\\"");
	}
}
