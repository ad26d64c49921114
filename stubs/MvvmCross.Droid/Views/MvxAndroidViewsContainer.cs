// Stands in for MvvmCross 5's Android views container (MvvmCross.Droid.Views: IMvxAndroidViewModelRequestTranslator,
// IMvxAndroidViewModelLoader, MvxAndroidViewsContainer, with the view finder of MvvmCross.Core.Views): finds the
// activity for a view model type and turns a view model request into an Intent for it that carries the request; an
// activity started by such an Intent gets its view model back from it.
//
// Finding views: the view assemblies are scanned for concrete IMvxView activities whose conditional conventional attributes
// (MvxConditionalConventionalAttribute, e.g. the app's FormFactor) are all satisfied. A view's view model type is the
// type of its most derived property named ViewModel that is a concrete class, or else, by name, XView/XActivity ->
// XViewModel among the view model assemblies' types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Android.App;
using Android.Content;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Droid.Views
{
	public partial interface IMvxAndroidViewModelRequestTranslator
	{
		Intent GetIntentFor(MvxViewModelRequest request);
	}

	public partial interface IMvxAndroidViewModelLoader
	{
		/// <summary>
		/// The view model for an activity started by the intent: the one its request names, or, for an intent
		/// without a request (a launcher or a link), a new one of viewModelTypeHint.
		/// </summary>
		IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint);
	}

	public partial class MvxAndroidViewsContainer : IMvxAndroidViewModelRequestTranslator, IMvxAndroidViewModelLoader
	{
		public const string ExtrasKey = "MvxLaunchData";

		private readonly Dictionary<Type, Type> _viewsByViewModel = new Dictionary<Type, Type>();
		private readonly Context _applicationContext;

		public MvxAndroidViewsContainer(Context applicationContext)
		{
			_applicationContext = applicationContext;
		}

		/// <summary>
		/// Registers every view found in the assemblies; a later view for the same view model replaces an
		/// earlier one.
		/// </summary>
		public void AddViews(IEnumerable<Assembly> viewAssemblies, IEnumerable<Assembly> viewModelAssemblies)
		{
			var viewModelTypesByName = new Dictionary<string, Type>();
			foreach (var viewModelType in viewModelAssemblies.Distinct().SelectMany(a => a.ExceptionSafeGetTypes())
				.Where(t => t.IsClass && !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t)))
			{
				viewModelTypesByName[viewModelType.Name] = viewModelType;
			}

			foreach (var viewType in viewAssemblies.Distinct().SelectMany(a => a.ExceptionSafeGetTypes()))
			{
				if (!viewType.IsClass || viewType.IsAbstract || viewType.IsGenericTypeDefinition
					|| !typeof(IMvxView).IsAssignableFrom(viewType) || !typeof(Activity).IsAssignableFrom(viewType)
					|| !IsConventional(viewType))
				{
					continue;
				}

				var viewModelType = ViewModelTypeOf(viewType) ?? ViewModelTypeByName(viewType, viewModelTypesByName);
				if (viewModelType != null)
				{
					_viewsByViewModel[viewModelType] = viewType;
				}
			}
		}

		public Type GetViewType(Type viewModelType)
		{
			Type viewType;
			if (viewModelType == null || !_viewsByViewModel.TryGetValue(viewModelType, out viewType))
			{
				throw new KeyNotFoundException("Could not find view for " + viewModelType);
			}

			return viewType;
		}

		public Intent GetIntentFor(MvxViewModelRequest request)
		{
			var intent = new Intent(_applicationContext, GetViewType(request.ViewModelType));
			intent.PutExtra(ExtrasKey, Serialize(request));
			// Started from the application context, so the activity goes into a task of its own unless the
			// presenter says otherwise.
			intent.AddFlags(ActivityFlags.NewTask);
			return intent;
		}

		public IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint)
		{
			var request = intent == null ? null : RequestFrom(intent);
			if (request == null)
			{
				if (viewModelTypeHint == null || viewModelTypeHint.IsInterface || viewModelTypeHint.IsAbstract)
				{
					return null;
				}

				request = new MvxViewModelRequest(viewModelTypeHint, null, null);
			}

			return Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, savedState);
		}

		/// <summary>
		/// The view model type a view names through its ViewModel property, or null.
		/// </summary>
		public static Type ViewModelTypeOf(Type viewType)
		{
			for (var type = viewType; type != null && type != typeof(object); type = type.BaseType)
			{
				var property = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.FirstOrDefault(p => p.Name == "ViewModel" && p.GetIndexParameters().Length == 0);
				if (property == null)
				{
					continue;
				}

				var propertyType = property.PropertyType;
				if (propertyType.IsClass && !propertyType.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(propertyType))
				{
					return propertyType;
				}
			}

			return null;
		}

		private static Type ViewModelTypeByName(Type viewType, IDictionary<string, Type> viewModelTypesByName)
		{
			var name = viewType.Name;
			foreach (var suffix in new[] { "View", "Activity" })
			{
				if (name.EndsWith(suffix, StringComparison.Ordinal))
				{
					Type viewModelType;
					if (viewModelTypesByName.TryGetValue(name.Substring(0, name.Length - suffix.Length) + "ViewModel", out viewModelType))
					{
						return viewModelType;
					}
				}
			}

			return null;
		}

		private static bool IsConventional(Type viewType)
		{
			return viewType.GetCustomAttributes(typeof(MvxConditionalConventionalAttribute), true)
				.Cast<MvxConditionalConventionalAttribute>()
				.All(a => a.IsConditionSatisfied);
		}

		private static MvxViewModelRequest RequestFrom(Intent intent)
		{
			var text = intent.GetStringExtra(ExtrasKey);
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}

			var data = JsonSerializer.Deserialize<SerializedRequest>(text);
			var viewModelType = Type.GetType(data.ViewModelType, true);
			return new MvxViewModelRequest(viewModelType, new MvxBundle(data.ParameterValues), new MvxBundle(data.PresentationValues));
		}

		private static string Serialize(MvxViewModelRequest request)
		{
			return JsonSerializer.Serialize(new SerializedRequest
			{
				ViewModelType = request.ViewModelType.AssemblyQualifiedName,
				ParameterValues = request.ParameterValues == null ? null : new Dictionary<string, string>(request.ParameterValues),
				PresentationValues = request.PresentationValues == null ? null : new Dictionary<string, string>(request.PresentationValues)
			});
		}

		private class SerializedRequest
		{
			public string ViewModelType { get; set; }

			public Dictionary<string, string> ParameterValues { get; set; }

			public Dictionary<string, string> PresentationValues { get; set; }
		}
	}
}
