// Stands in for MvvmCross 5's MvxDefaultViewModelLocator (MvvmCross.Core.ViewModels): builds the view model through
// the IoC container (constructor injection), then runs its life cycle - Init(bundle) and every public method named
// Init, with parameters filled from the bundle by name, ignoring case (or, for a single parameter of a class type, its
// properties filled by name), then ReloadState when there is saved state, then Start.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MvvmCross.Platform;

namespace MvvmCross.Core.ViewModels
{
	public class MvxDefaultViewModelLocator : IMvxViewModelLocator
	{
		public virtual IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState)
		{
			// A type that cannot be constructed here raises the container's own exception
			// unchanged, whereas MvvmCross wraps the failure in an MvxException that names the
			// view model type.
			var viewModel = (IMvxViewModel)Mvx.IocConstruct(viewModelType);
			RunViewModelLifecycle(viewModel, parameterValues, savedState);
			return viewModel;
		}

		public virtual IMvxViewModel Reload(IMvxViewModel viewModel, IMvxBundle parameterValues, IMvxBundle savedState)
		{
			RunViewModelLifecycle(viewModel, parameterValues, savedState);
			return viewModel;
		}

		/// <summary>
		/// Errors thrown by Init, ReloadState or Start also pass through unwrapped in this stub;
		/// MvvmCross wraps them in an MvxException that names the view model type.
		/// </summary>
		protected virtual void RunViewModelLifecycle(IMvxViewModel viewModel, IMvxBundle parameterValues, IMvxBundle savedState)
		{
			parameterValues = parameterValues ?? new MvxBundle();
			viewModel.Init(parameterValues);
			CallBundleMethods(viewModel, "Init", parameterValues);
			if (savedState != null)
			{
				viewModel.ReloadState(savedState);
				CallBundleMethods(viewModel, "ReloadState", savedState);
			}

			viewModel.Start();
		}

		private static void CallBundleMethods(IMvxViewModel viewModel, string methodName, IMvxBundle bundle)
		{
			var methods = viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
				.Where(m => m.Name == methodName && !m.GetParameters().Any(p => p.ParameterType == typeof(IMvxBundle)));
			foreach (var method in methods)
			{
				var parameters = method.GetParameters();
				object[] arguments;
				if (parameters.Length == 1 && !IsSimple(parameters[0].ParameterType))
				{
					arguments = new[] { ReadObject(parameters[0].ParameterType, bundle) };
				}
				else
				{
					arguments = parameters.Select(p => Read(bundle, p.Name, p.ParameterType,
						p.HasDefaultValue ? p.DefaultValue : Default(p.ParameterType))).ToArray();
				}

				method.Invoke(viewModel, arguments);
			}
		}

		private static object ReadObject(Type type, IMvxBundle bundle)
		{
			var result = Activator.CreateInstance(type);
			foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanWrite && IsSimple(p.PropertyType)))
			{
				string text;
				if (TryGet(bundle, property.Name, out text))
				{
					property.SetValue(result, Convert(text, property.PropertyType));
				}
			}

			return result;
		}

		private static object Read(IMvxBundle bundle, string name, Type type, object fallback)
		{
			string text;
			return TryGet(bundle, name, out text) ? Convert(text, type) : fallback;
		}

		private static bool TryGet(IMvxBundle bundle, string name, out string text)
		{
			var entry = bundle.Data.FirstOrDefault(kv => string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase));
			text = entry.Value;
			return entry.Key != null;
		}

		private static bool IsSimple(Type type)
		{
			var underlying = Nullable.GetUnderlyingType(type) ?? type;
			return underlying.IsPrimitive || underlying.IsEnum || underlying == typeof(string) || underlying == typeof(decimal)
				|| underlying == typeof(DateTime) || underlying == typeof(Guid);
		}

		private static object Convert(string text, Type type)
		{
			var underlying = Nullable.GetUnderlyingType(type);
			if (underlying != null)
			{
				if (text == null)
				{
					return null;
				}

				type = underlying;
			}

			if (type == typeof(string))
			{
				return text;
			}

			if (type.IsEnum)
			{
				return Enum.Parse(type, text);
			}

			if (type == typeof(Guid))
			{
				return Guid.Parse(text);
			}

			return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}

		private static object Default(Type type)
		{
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}
	}
}
