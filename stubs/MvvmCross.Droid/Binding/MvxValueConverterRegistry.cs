// Stands in for MvvmCross 5's value converter registry (IMvxValueConverterLookup, filled from the setup's
// ValueConverterAssemblies): every concrete IMvxValueConverter with a public parameterless constructor in those
// assemblies, under its class name less a "ValueConverter" or "Converter" ending, so layout bindings can name it
// ("Visibility IsBusy, Converter=BoolToVisibility").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Binding.Bindings
{
	public static partial class MvxValueConverterRegistry
	{
		private static readonly Dictionary<string, IMvxValueConverter> Converters = new Dictionary<string, IMvxValueConverter>();

		public static void Fill(IEnumerable<Assembly> assemblies)
		{
			foreach (var type in assemblies.Distinct().SelectMany(a => a.ExceptionSafeGetTypes()))
			{
				if (!type.IsClass || type.IsAbstract || type.IsGenericTypeDefinition
					|| !typeof(IMvxValueConverter).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
				{
					continue;
				}

				var converter = (IMvxValueConverter)Activator.CreateInstance(type);
				lock (Converters)
				{
					Converters[type.Name] = converter;
					foreach (var ending in new[] { "ValueConverter", "Converter" })
					{
						if (type.Name.EndsWith(ending, StringComparison.Ordinal) && type.Name.Length > ending.Length)
						{
							Converters[type.Name.Substring(0, type.Name.Length - ending.Length)] = converter;
							break;
						}
					}
				}
			}
		}

		public static IMvxValueConverter Find(string name)
		{
			IMvxValueConverter converter;
			lock (Converters)
			{
				if (Converters.TryGetValue(name, out converter))
				{
					return converter;
				}
			}

			throw new KeyNotFoundException("No value converter named " + name);
		}
	}
}
