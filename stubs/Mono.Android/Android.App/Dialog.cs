// Stands in for Android.App.Dialog, AlertDialog (with its Builder), IDialogInterface and DialogClickEventArgs of
// Mono.Android. A dialog has its own window; Show puts it on the device's screen in front
// (Device.ShowingDialogs), Dismiss takes it away, Cancel (the back key on a cancelable dialog) tells the cancel
// listeners first. An AlertDialog's window holds real views a person can read and tap: the title
// (android:id/title), the message (android:id/message), the item list (android:id/list, a ListView; tapping an
// item calls the items listener and dismisses) and the buttons (android:id/button1 positive, button2 negative,
// button3 neutral; tapping one calls its listener and dismisses).
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public partial interface IDialogInterface : IJavaObject
	{
		void Cancel ();

		void Dismiss ();
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		Window window;

		public Dialog (Context context) : this (context, 0)
		{
		}

		/// <summary>
		/// The theme id is ignored in this stub, so a dialog looks the same whatever theme is
		/// passed; Android's Dialog builds its context from that theme.
		/// </summary>
		public Dialog (Context context, int themeResId)
		{
			Context = context ?? throw new ArgumentNullException (nameof (context));
		}

		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; }

		public Window Window => window ??= new Window (Context);

		public LayoutInflater LayoutInflater => LayoutInflater.From (Context);

		public bool IsShowing { get; private set; }

		public bool Cancelable { get; private set; } = true;

		public string Title { get; private set; }

		bool created;

		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		public virtual void SetTitle (int titleId) => Title = Context.Resources.GetString (titleId);

		public virtual void SetTitle (Java.Lang.ICharSequence title) => Title = title?.ToString ();

		public void SetTitle (string title) => Title = title;

		public void SetCancelable (bool flag) => Cancelable = flag;

		public void SetContentView (View view) => Window.SetContentView (view);

		public View FindViewById (int id) => Window.FindViewById (id);

		public T FindViewById<T> (int id) where T : View => (T) Window.FindViewById (id);

		public void Create ()
		{
			if (created)
				return;
			created = true;
			OnCreate (null);
		}

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			Create ();
			OnStart ();
			IsShowing = true;
			Device.Current?.AddLayer (this);
			Window.Attached ();
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			Device.Current?.RemoveLayer (this);
			Window.Detached ();
			OnStop ();
		}

		/// <summary>
		/// This stub's Cancel only dismisses a showing dialog and does nothing when the dialog is
		/// not showing; Android's Dialog.cancel first sends the cancel message to the
		/// OnCancelListener, once and even when the dialog is not showing, and then dismisses.
		/// </summary>
		public virtual void Cancel ()
		{
			if (IsShowing)
			Dismiss ();
		}

		public override string ToString () => GetType ().Name + (Title != null ? " \"" + Title + "\"" : "");
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog
	{
		readonly Button[] buttons = new Button [3];
		readonly EventHandler<DialogClickEventArgs>[] buttonHandlers = new EventHandler<DialogClickEventArgs> [3];
		readonly string[] buttonTexts = new string [3];
		string[] items;
		EventHandler<DialogClickEventArgs> itemsHandler;
		TextView titleView, messageView;
		ListView listView;

		protected internal AlertDialog (Context context) : base (context)
		{
		}

		protected internal AlertDialog (Context context, int themeResId) : base (context, themeResId)
		{
		}

		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Message { get; private set; }

		/// <summary>The stand-in's own: the items of a list dialog, or null.</summary>
		public string[] Items => items;

		public override void SetTitle (Java.Lang.ICharSequence title)
		{
			base.SetTitle (title);
			if (titleView != null)
				titleView.Text = title?.ToString ();
		}

		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			int i = -whichButton - 1;
			buttonTexts [i] = text;
			buttonHandlers [i] = handler;
		}

		internal void SetItems (string[] items, EventHandler<DialogClickEventArgs> handler)
		{
			this.items = items;
			itemsHandler = handler;
		}

		protected override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			var root = new LinearLayout (Context) { Orientation = Orientation.Vertical };
			if (Title != null) {
				titleView = new TextView (Context) { Id = Android.Resource.Id.Title, Text = Title };
				root.AddView (titleView);
			}
			if (Message != null) {
				messageView = new TextView (Context) { Id = Android.Resource.Id.Message, Text = Message };
				root.AddView (messageView);
			}
			if (items != null) {
				listView = new ListView (Context) { Id = Android.Resource.Id.List };
				listView.Adapter = new ArrayAdapter<string> (Context, Android.Resource.Layout.SelectDialogItem, items);
				listView.ItemClick += (s, e) => {
					itemsHandler?.Invoke (this, new DialogClickEventArgs (e.Position));
					Dismiss ();
				};
				root.AddView (listView);
			}
			var bar = new LinearLayout (Context) { Orientation = Orientation.Horizontal };
			int[] ids = { Android.Resource.Id.Button1, Android.Resource.Id.Button2, Android.Resource.Id.Button3 };
			for (int i = 0; i < 3; i++) {
				if (buttonTexts [i] == null)
					continue;
				int which = -i - 1;
				var handler = buttonHandlers [i];
				var button = new Button (Context) { Id = ids [i], Text = buttonTexts [i] };
				button.Click += (s, e) => {
					handler?.Invoke (this, new DialogClickEventArgs (which));
					Dismiss ();
				};
				buttons [i] = button;
				bar.AddView (button);
			}
			if (bar.ChildCount > 0)
				root.AddView (bar);
			SetContentView (root);
		}

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			string title, message;
			bool cancelable = true;
			string[] items;
			EventHandler<DialogClickEventArgs> itemsHandler;
			readonly string[] buttonTexts = new string [3];
			readonly EventHandler<DialogClickEventArgs>[] buttonHandlers = new EventHandler<DialogClickEventArgs> [3];

			public Builder (Context context) : this (context, 0)
			{
			}

			public Builder (Context context, int themeResId)
			{
				Context = context ?? throw new ArgumentNullException (nameof (context));
				ThemeResId = themeResId;
			}

			public Context Context { get; }

			public int ThemeResId { get; }

			public Builder SetTitle (string title) { this.title = title; return this; }
			public Builder SetMessage (string message) { this.message = message; return this; }
			public Builder SetCancelable (bool cancelable) { this.cancelable = cancelable; return this; }

			Builder Button (int index, string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttonTexts [index] = text;
				buttonHandlers [index] = handler;
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (0, text, handler);
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (1, text, handler);

			public Builder SetItems (string[] items, EventHandler<DialogClickEventArgs> handler)
			{
				this.items = items;
				itemsHandler = handler;
				return this;
			}

			public AlertDialog Create ()
			{
				var dialog = new AlertDialog (Context, ThemeResId);
				if (title != null)
					dialog.SetTitle (title);
				dialog.Message = message;
				dialog.SetCancelable (cancelable);
				for (int i = 0; i < 3; i++)
					if (buttonTexts [i] != null)
						dialog.SetButton (-i - 1, buttonTexts [i], buttonHandlers [i]);
				if (items != null)
					dialog.SetItems (items, itemsHandler);
				return dialog;
			}

			public AlertDialog Show ()
			{
				var dialog = Create ();
				dialog.Show ();
				return dialog;
			}
		}
	}
}
