// Stands in for Android.Views.LayoutInflater of Mono.Android: turns the app's layout XML into views.
//
// Where layouts are found: a layout id is mapped to its name through the registered Resource classes
// (Resource.Layout.DocumentsGridView -> "DocumentsGridView"); the file is read through ResourceFiles: the
// DeviceOptions.ResourceFolders (<folder>/layout*/DocumentsGridView.xml) or resources the loaded assemblies embed
// with the logical name "Resources/layout/DocumentsGridView.xml"; a qualified folder (layout-sw600dp,
// layout-land ...) that fits the device wins over layout/.
//
// Element names: a name with a dot is a full class name: the app's (or a library's) managed type of that full
// name, matched without regard to case (so "documentapp.droid.controls.HelveticaTextView" works too), or a Java
// framework name (android.widget.TextView -> Android.Widget.TextView). A short name is looked up in
// Android.Widget, Android.Views and Android.Webkit (TextView, LinearLayout, View, WebView ...). <view
// class="..."> names its class; <merge>, <include layout="@layout/x"> and <ViewStub> work as on the device;
// <requestFocus/> focuses its parent.
//
// Factory hook: before that, the Factory2 (OnCreateView(parent, name, context, attrs)) then the Factory
// (OnCreateView(name, context, attrs)) set on the inflater may make the view (MvvmCross makes its views and reads
// MvxBind there); a subclass may override OnCreateView(parent, name, attrs) / OnCreateView(name, attrs), and
// CloneInContext, as on the device. Views are made with their (Context, IAttributeSet) constructor, else their
// (Context) one, else their (IntPtr, JniHandleOwnership) one with the context set afterwards. The inflater then
// applies what the device's own view classes read from the attributes (android:id, visibility, enabled, padding,
// text, hint, src ... - see View.ApplyAttributes) and the layout parameters the parent makes from them.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : Java.Lang.Object
	{
		static readonly ConcurrentDictionary<string, Type> classes = new ConcurrentDictionary<string, Type> ();
		static readonly string[] shortNamePrefixes = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

		protected internal LayoutInflater (Context context)
		{
			Context = context;
		}

		protected LayoutInflater (LayoutInflater original, Context newContext)
		{
			Context = newContext;
			Factory = original.Factory;
			Factory2 = original.Factory2;
		}

		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual Context Context { get; }

		public IFactory Factory { get; set; }

		public IFactory2 Factory2 { get; set; }

		public static LayoutInflater From (Context context)
		{
			return (LayoutInflater) context.GetSystemService (Context.LayoutInflaterService)
				?? throw new InvalidOperationException ("LayoutInflater not found.");
		}

		public static LayoutInflater FromContext (Context context) => From (context);

		public virtual LayoutInflater CloneInContext (Context newContext) => new LayoutInflater (this, newContext);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = Android.Runtime.ResourceIdManager.NameOf (resource);
			if (name == null || name.Value.Type != "layout")
				throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x") + " is no layout.");
			XDocument doc;
			using (var stream = Android.Content.Res.ResourceFiles.Open ("layout", name.Value.Name)
					?? throw new InflateException ("The layout file of layout/" + name.Value.Name + " is not among the app's resources (Resources/layout/" + name.Value.Name + ".xml)."))
				doc = XDocument.Load (stream, LoadOptions.SetLineInfo);
			return Inflate (doc.Root, "layout/" + name.Value.Name, root, attachToRoot);
		}

		/// <summary>Inflates a layout element (the root of a layout file).</summary>
		public View Inflate (XElement element, string source, ViewGroup root, bool attachToRoot)
		{
			if (element.Name.LocalName == "merge") {
				if (root == null || !attachToRoot)
					throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				InflateChildren (element, source, root);
				return root;
			}
			var attrs = new XmlAttributeSet (element, source);
			var view = CreateViewFromTag (root, element.Name.LocalName, Context, attrs);
			ViewGroup.LayoutParams lp = null;
			if (root != null) {
				lp = root.GenerateLayoutParams (attrs);
				if (!attachToRoot)
					view.LayoutParameters = lp;
			}
			if (view is ViewGroup group)
				InflateChildren (element, source, group);
			if (root != null && attachToRoot) {
				root.AddView (view, lp);
				return root;
			}
			return view;
		}

		void InflateChildren (XElement parentElement, string source, ViewGroup parent)
		{
			foreach (var child in parentElement.Elements ()) {
				string name = child.Name.LocalName;
				if (name == "requestFocus") {
					parent.RequestFocus ();
					continue;
				}
				if (name == "tag")
					continue;
				if (name == "include") {
					Include (child, source, parent);
					continue;
				}
				if (name == "merge")
					throw new InflateException ("<merge /> must be the root element");
				var attrs = new XmlAttributeSet (child, source);
				var view = CreateViewFromTag (parent, name, parent.Context ?? Context, attrs);
				var lp = parent.GenerateLayoutParams (attrs);
				if (view is ViewGroup group)
					InflateChildren (child, source, group);
				parent.AddView (view, lp);
			}
		}

		void Include (XElement element, string source, ViewGroup parent)
		{
			var layout = (string) element.Attribute ("layout");
			int id = XmlAttributeSet.ResolveReference (layout);
			if (id == 0)
				throw new InflateException (source + ": <include> names no known layout: " + layout);
			var before = parent.ChildCount;
			var name = Android.Runtime.ResourceIdManager.NameOf (id).Value.Name;
			XDocument doc;
			using (var stream = Android.Content.Res.ResourceFiles.Open ("layout", name) ?? throw new InflateException ("The layout file of layout/" + name + " is not among the app's resources."))
				doc = XDocument.Load (stream);
			if (doc.Root.Name.LocalName == "merge") {
				Inflate (doc.Root, "layout/" + name, parent, true);
				return;
			}
			var included = Inflate (doc.Root, "layout/" + name, parent, false);
			var attrs = new XmlAttributeSet (element, source);
			if (attrs.Android ("layout_width") != null && attrs.Android ("layout_height") != null)
				included.LayoutParameters = parent.GenerateLayoutParams (attrs);
			if (attrs.IdAttribute != null)
				included.Id = XmlAttributeSet.ResolveReference (attrs.IdAttribute);
			var visibility = attrs.Android ("visibility");
			if (visibility != null)
				included.Visibility = View.ParseVisibility (visibility);
			parent.AddView (included);
		}

		/// <summary>Makes the view for an element: the factories first, then the class the name stands for.</summary>
		protected View CreateViewFromTag (View parent, string name, Context context, IAttributeSet attrs)
		{
			if (name == "view")
				name = attrs.ClassAttribute ?? throw new InflateException (attrs.PositionDescription + ": <view> needs a class attribute");
			View view = null;
			if (Factory2 != null)
				view = Factory2.OnCreateView (parent, name, context, attrs);
			if (view == null && Factory != null)
				view = Factory.OnCreateView (name, context, attrs);
			if (view == null)
				view = name.Contains ('.') ? CreateView (name, null, attrs) : OnCreateView (parent, name, attrs);
			if (view == null)
				throw new InflateException (attrs.PositionDescription + ": no view class is named " + name);
			if (view.Context == null)
				view.Context = context;
			return view;
		}

		protected virtual View OnCreateView (View parent, string name, IAttributeSet attrs)
		{
			return OnCreateView (name, attrs);
		}

		protected virtual View OnCreateView (string name, IAttributeSet attrs)
		{
			foreach (var prefix in shortNamePrefixes) {
				var type = FindClass (prefix + name);
				if (type != null)
					return Construct (type, Context, attrs);
			}
			return null;
		}

		/// <summary>Makes a view of a full class name (the prefix, when given, is put before it).</summary>
		public View CreateView (string name, string prefix, IAttributeSet attrs)
		{
			var full = (prefix ?? "") + name;
			var type = FindClass (full) ?? FindClass (FrameworkClassName (full));
			if (type == null)
				throw new InflateException (attrs.PositionDescription + ": Error inflating class " + full + " (no such class)");
			return Construct (type, Context, attrs);
		}

		/// <summary>"android.widget.TextView" -> "Android.Widget.TextView"; other names stay.</summary>
		static string FrameworkClassName (string javaName)
		{
			if (!javaName.StartsWith ("android.") && !javaName.StartsWith ("java."))
				return javaName;
			var parts = javaName.Split ('.');
			for (int i = 0; i < parts.Length - 1; i++)
				parts [i] = char.ToUpperInvariant (parts [i] [0]) + parts [i].Substring (1);
			return string.Join (".", parts);
		}

		static Type FindClass (string fullName)
		{
			return classes.GetOrAdd (fullName, n => {
				var mine = typeof (View).Assembly.GetType (n, false, false);
				if (mine != null)
					return typeof (View).IsAssignableFrom (mine) ? mine : null;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic)) {
					Type t;
					try {
						t = assembly.GetType (n, false, true);
					} catch (Exception) {
						continue;
					}
					if (t != null && typeof (View).IsAssignableFrom (t))
						return t;
				}
				return null;
			});
		}

		/// <summary>Constructs a view as the device does: (Context, IAttributeSet), else (Context), else (IntPtr, JniHandleOwnership).</summary>
		public static View Construct (Type type, Context context, IAttributeSet attrs)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			try {
				var withAttrs = type.GetConstructor (flags, null, new[] { typeof (Context), typeof (IAttributeSet) }, null);
				View view;
				if (withAttrs != null)
					return (View) withAttrs.Invoke (new object[] { context, attrs });
				var plain = type.GetConstructor (flags, null, new[] { typeof (Context) }, null);
				if (plain != null) {
					view = (View) plain.Invoke (new object[] { context });
				} else {
					var peer = type.GetConstructor (flags, null, new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
						?? throw new InflateException ("The view class " + type.FullName + " has no constructor the inflater can use.");
					view = (View) peer.Invoke (new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer });
					view.Context = context;
				}
				// Made without the attributes: what the device's own classes read from them is read now.
				if (attrs is XmlAttributeSet xml)
					view.ReadAllAttributes (xml);
				return view;
			} catch (TargetInvocationException e) {
				throw new InflateException ((attrs?.PositionDescription ?? "") + ": Error inflating class " + type.FullName + ": " + e.InnerException?.Message, e.InnerException);
			}
		}

		[Register ("android/view/LayoutInflater$Factory", "", "Android.Views.LayoutInflater+IFactoryInvoker")]
		public partial interface IFactory : IJavaObject
		{
			View OnCreateView (string name, Context context, IAttributeSet attrs);
		}

		[Register ("android/view/LayoutInflater$Factory2", "", "Android.Views.LayoutInflater+IFactory2Invoker")]
		public partial interface IFactory2 : IFactory
		{
			View OnCreateView (View parent, string name, Context context, IAttributeSet attrs);
		}
	}

	[Register ("android/view/InflateException", DoNotGenerateAcw = true)]
	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException (string message) : base (message)
		{
		}

		public InflateException (string message, Exception inner) : base (message, inner)
		{
		}
	}
}
