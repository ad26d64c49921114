// Stands in for MvvmCross 5's layout inflation side (MvxLayoutInflater, MvxAndroidViewFactory, MvxAxmlNameViewTypeResolver
// and the binding visitor of MvvmCross.Binding.Droid): the factory an MvvmCross inflater asks for every element of a
// layout. It makes the view of the element's name - a short framework name (TextView), a full class name (matched
// without regard to case), or a name in an abbreviated namespace ("Mvx.MvxListView", "bc.HelveticaTextView", as the
// setup's ViewNamespaceAbbreviations say) - then, when the element has an MvxBind attribute and a binding context is
// being inflated for (MvxAndroidBindingContextHelpers.Current()), makes those bindings with that context, keyed by the
// view. Activities install it on their layout inflater; BindingInflate makes sure the inflater it uses has it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Binding.Droid.Views
{
	public partial class MvxLayoutInflaterFactory : Java.Lang.Object, LayoutInflater.IFactory2
	{
		public static readonly MvxLayoutInflaterFactory Instance = new MvxLayoutInflaterFactory();

		private static readonly string[] ShortNamePrefixes = { "Android.Widget.", "Android.Views.", "Android.Webkit." };
		private static readonly ConcurrentDictionary<string, Type> Types = new ConcurrentDictionary<string, Type>();
		private static IDictionary<string, string> _abbreviations = new Dictionary<string, string>();
		private static List<Assembly> _viewAssemblies = new List<Assembly>();

		/// <summary>
		/// Called by the setup: the namespace abbreviations and the assemblies searched first for view classes.
		/// </summary>
		public static void Configure(IDictionary<string, string> abbreviations, IEnumerable<Assembly> viewAssemblies)
		{
			_abbreviations = new Dictionary<string, string>(abbreviations);
			_viewAssemblies = viewAssemblies.Distinct().ToList();
			Types.Clear();
		}

		/// <summary>
		/// Makes sure the inflater asks this factory, then inflates.
		/// </summary>
		public static View Inflate(LayoutInflater inflater, int resourceId, ViewGroup root, bool attachToRoot)
		{
			Install(inflater);
			return inflater.Inflate(resourceId, root, attachToRoot);
		}

		public static void Install(LayoutInflater inflater)
		{
			if (inflater != null && inflater.Factory2 == null)
			{
				inflater.Factory2 = Instance;
			}
		}

		public View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
		{
			var type = ViewType(name);
			if (type == null)
			{
				return null;
			}

			var view = LayoutInflater.Construct(type, context, attrs);
			ApplyBindings(view, attrs);
			return view;
		}

		public View OnCreateView(string name, Context context, IAttributeSet attrs)
		{
			return OnCreateView(null, name, context, attrs);
		}

		private static void ApplyBindings(View view, IAttributeSet attrs)
		{
			var text = MvxAttributeHelpers.ReadBindingText(attrs);
			if (string.IsNullOrWhiteSpace(text))
			{
				return;
			}

			var context = MvxAndroidBindingContextHelpers.Current();
			if (context == null)
			{
				Mvx.Warning("{0}: MvxBind without a binding context is ignored", attrs.PositionDescription);
				return;
			}

			foreach (var description in MvxBindingTextParser.Parse(text))
			{
				context.RegisterBinding(view, new MvxFullBinding(view, description));
			}
		}

		/// <summary>
		/// The view class an element name stands for, or null.
		/// </summary>
		private static Type ViewType(string name)
		{
			return Types.GetOrAdd(name, n =>
			{
				if (!n.Contains('.'))
				{
					return ShortNamePrefixes.Select(p => typeof(View).Assembly.GetType(p + n, false, false))
						.FirstOrDefault(t => t != null && typeof(View).IsAssignableFrom(t));
				}

				var dot = n.IndexOf('.');
				string expanded;
				if (_abbreviations.TryGetValue(n.Substring(0, dot), out expanded))
				{
					n = expanded + n.Substring(dot);
				}

				var assemblies = _viewAssemblies.Concat(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Except(_viewAssemblies));
				foreach (var assembly in assemblies)
				{
					Type type;
					try
					{
						type = assembly.GetType(n, false, true);
					}
					catch (Exception)
					{
						continue;
					}

					if (type != null && typeof(View).IsAssignableFrom(type))
					{
						return type;
					}
				}

				return null;
			});
		}
	}
}
