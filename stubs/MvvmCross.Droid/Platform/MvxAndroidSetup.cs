// Stands in for MvvmCross 5's MvxAndroidSetup (MvvmCross.Droid.Platform): the Android setup an app's Setup class derives
// from, run by MvxAndroidSetupSingleton. On top of MvxSetup's order it
// - InitializeIoC: registers itself as IMvxAndroidGlobals (the application context), the current-top-activity monitor,
//   and the plugin registry the app fills in AddPluginsLoaders;
// - CreateViewDispatcher: registers the app's presenter (CreateViewPresenter) and dispatches to it on the UI thread;
// - InitializeLastChance: registers the views container (finds an activity for each view model in the view assemblies
//   and turns requests into Intents), the value converters of ValueConverterAssemblies by name, and the layout
//   factory's view namespace abbreviations and view assemblies.
// CreatableTypes(assembly) gives the assembly's concrete types with a public constructor, for the app's own
// conventional registration.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.Platform;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Platform.IoC;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Droid.Platform
{
	public abstract partial class MvxAndroidSetup : MvxSetup, IMvxAndroidGlobals
	{
		private readonly Context _applicationContext;

		protected MvxAndroidSetup(Context applicationContext)
		{
			_applicationContext = applicationContext;
		}

		public Context ApplicationContext
		{
			get { return _applicationContext; }
		}

		/// <summary>
		/// The assemblies whose views (activities) are found for view models, and whose view classes layouts may name.
		/// </summary>
		protected virtual IEnumerable<Assembly> AndroidViewAssemblies
		{
			get
			{
				return new[]
				{
					typeof(Android.Views.View).Assembly,
					typeof(MvxListView).Assembly,
					GetType().Assembly
				};
			}
		}

		protected virtual IEnumerable<Assembly> ValueConverterAssemblies
		{
			get { return new[] { GetType().Assembly }; }
		}

		/// <summary>
		/// Short names for view namespaces in layouts: "Mvx.MvxListView" stands for MvvmCross.Binding.Droid.Views.MvxListView.
		/// </summary>
		protected virtual IDictionary<string, string> ViewNamespaceAbbreviations
		{
			get
			{
				return new Dictionary<string, string>
				{
					{ "Mvx", "MvvmCross.Binding.Droid.Views" }
				};
			}
		}

		protected IEnumerable<Type> CreatableTypes(Assembly assembly)
		{
			return assembly.ExceptionSafeGetTypes()
				.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition)
				.Where(t => t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Any());
		}

		/// <summary>
		/// The assemblies whose view models are found by name for views that do not type their ViewModel property.
		/// </summary>
		protected virtual IEnumerable<Assembly> GetViewModelAssemblies()
		{
			return new[] { App.GetType().Assembly };
		}

		protected virtual void AddPluginsLoaders(MvxLoaderPluginRegistry registry)
		{
		}

		protected abstract IMvxAndroidViewPresenter CreateViewPresenter();

		protected override void InitializeIoC()
		{
			base.InitializeIoC();
			Mvx.RegisterSingleton<IMvxAndroidGlobals>(this);
			Mvx.RegisterSingleton<IMvxAndroidCurrentTopActivity>(MvxAndroidLifetimeMonitor.Instance);

			var registry = new MvxLoaderPluginRegistry();
			AddPluginsLoaders(registry);
			Mvx.RegisterSingleton(registry);
		}

		protected override IMvxViewDispatcher CreateViewDispatcher()
		{
			var presenter = CreateViewPresenter();
			Mvx.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
			Mvx.RegisterSingleton<IMvxViewPresenter>(presenter);
			return new MvxAndroidViewDispatcher(presenter);
		}

		protected override void InitializeLastChance()
		{
			var viewAssemblies = AndroidViewAssemblies.ToList();
			var container = new MvxAndroidViewsContainer(_applicationContext);
			container.AddViews(viewAssemblies, GetViewModelAssemblies());
			Mvx.RegisterSingleton<IMvxAndroidViewModelRequestTranslator>(container);
			Mvx.RegisterSingleton<IMvxAndroidViewModelLoader>(container);

			MvxValueConverterRegistry.Fill(ValueConverterAssemblies);
			MvxLayoutInflaterFactory.Configure(ViewNamespaceAbbreviations, viewAssemblies);

			base.InitializeLastChance();
		}
	}
}
