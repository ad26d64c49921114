// Stands in for Android.Content.Intent, ComponentName, ActivityFlags and ActivityNotFoundException of
// Mono.Android: a description of an operation to perform (an action on data, or a named activity class), with
// categories, flags and extras. The device resolves it (Android.App.Device.Resolve).
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		public const string ExtraIntent = "android.intent.extra.INTENT";

		readonly List<string> categories = new List<string> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			SetClass (packageContext, type);
		}

		public Intent (Context packageContext, Java.Lang.Class cls)
		{
			Component = new ComponentName (packageContext, cls);
		}

		public Intent (Intent o)
		{
			Action = o.Action;
			Data = o.Data;
			Type = o.Type;
			Component = o.Component;
			Flags = o.Flags;
			categories.AddRange (o.categories);
			if (o.Extras != null)
				Extras = new Bundle (o.Extras);
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Action { get; private set; }

		public Android.Net.Uri Data { get; private set; }

		public string DataString => Data?.ToString ();

		public string Type { get; private set; }

		public ComponentName Component { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public ICollection<string> Categories => categories.Count == 0 ? null : categories;

		/// <summary>The extras, or null when none were put.</summary>
		public Bundle Extras { get; private set; }

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			Type = null;
			return this;
		}

		public Intent AddCategory (string category)
		{
			if (!categories.Contains (category))
				categories.Add (category);
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent SetComponent (ComponentName component)
		{
			Component = component;
			return this;
		}

		public Intent SetClass (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext, type);
			return this;
		}

		public Intent SetClassName (string packageName, string className)
		{
			Component = new ComponentName (packageName, className);
			return this;
		}

		/// <summary>
		/// No method here sets Package, so it stays null, unlike Android, where setPackage limits
		/// the intent to one app's components.
		/// </summary>
		public string Package { get; private set; }

		/// <summary>The activity the intent would start, or null when nothing on the device handles it.</summary>
		public ComponentName ResolveActivity (Android.Content.PM.PackageManager pm)
		{
			var info = pm.ResolveActivity (this, 0);
			return info == null ? null : new ComponentName (info.ActivityInfo.PackageName, info.ActivityInfo.Name);
		}

		// Extras

		Bundle ExtrasForWriting => Extras ??= new Bundle ();

		public Intent PutExtra (string name, string value) { ExtrasForWriting.Put (name, value); return this; }
		public Intent PutExtra (string name, Java.Lang.ICharSequence value) { ExtrasForWriting.Put (name, value); return this; }
		public Intent PutExtra (string name, IParcelable value) { ExtrasForWriting.Put (name, value); return this; }

		public string GetStringExtra (string name) => Extras?.GetString (name);
		public Java.Lang.ICharSequence GetCharSequenceExtra (string name) => Extras?.GetCharSequence (name);

		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null) parts.Add ("act=" + Action);
			if (categories.Count > 0) parts.Add ("cat=[" + string.Join (",", categories) + "]");
			if (Data != null) parts.Add ("dat=" + Data);
			if (Type != null) parts.Add ("typ=" + Type);
			if (Flags != 0) parts.Add ("flg=0x" + ((int) Flags).ToString ("x"));
			if (Component != null) parts.Add ("cmp=" + Component.FlattenToShortString ());
			if (Extras != null && !Extras.IsEmpty) parts.Add ("(has extras)");
			return "Intent { " + string.Join (" ", parts) + " }";
		}
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			// A null package name is kept here, unlike Android, which throws for a null package
			// name.
			PackageName = pkg;
			ClassName = cls ?? throw new ArgumentNullException (nameof (cls));
		}

		public ComponentName (Context pkg, string cls) : this (pkg?.PackageName, cls)
		{
		}

		public ComponentName (Context pkg, Type cls) : this (pkg?.PackageName, cls.FullName)
		{
		}

		public ComponentName (Context pkg, Java.Lang.Class cls) : this (pkg?.PackageName, cls.Name)
		{
		}

		public string PackageName { get; }

		/// <summary>The class name; for the app's own activities the managed type's full name.</summary>
		public string ClassName { get; }

		public string ShortClassName => PackageName != null && ClassName.StartsWith (PackageName + ".") ? ClassName.Substring (PackageName.Length) : ClassName;

		public string FlattenToShortString () => PackageName + "/" + ShortClassName;

		public string FlattenToString () => PackageName + "/" + ClassName;

		public override bool Equals (object obj) => obj is ComponentName c && c.PackageName == PackageName && c.ClassName == ClassName;

		public override int GetHashCode () => (PackageName ?? "").GetHashCode () ^ ClassName.GetHashCode ();

		public override string ToString () => "ComponentInfo{" + FlattenToString () + "}";
	}

	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 1,
		GrantWriteUriPermission = 2,
		TaskOnHome = 16384,
		ClearTask = 32768,
		NoAnimation = 65536,
		ReorderToFront = 131072,
		NoUserAction = 262144,
		ClearWhenTaskReset = 524288,
		NewDocument = 524288,
		LaunchedFromHistory = 1048576,
		ResetTaskIfNeeded = 2097152,
		BroughtToFront = 4194304,
		ExcludeFromRecents = 8388608,
		PreviousIsTop = 16777216,
		ForwardResult = 33554432,
		ClearTop = 67108864,
		MultipleTask = 134217728,
		NewTask = 268435456,
		SingleTop = 536870912,
		NoHistory = 1073741824,
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException ()
		{
		}

		public ActivityNotFoundException (string message) : base (message)
		{
		}
	}
}
