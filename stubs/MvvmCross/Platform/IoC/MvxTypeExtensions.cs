// Stands in for MvvmCross 5's MvxTypeExtensions (MvvmCross.Platform.IoC): conventional registration - the creatable
// types of an assembly, filtered by name, paired with their interfaces and registered as lazy singletons. The app
// reads a pair both with one service type (ServiceType) and with a list (ServiceTypes), so AsInterfaces makes one
// pair per interface, and RegisterAsLazySingleton gathers the pairs of an implementation type again so that all its
// interfaces share one instance.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.IoC
{
	public static class MvxTypeExtensions
	{
		/// <summary>
		/// Types that can be built: not abstract, not open generic, with a public instance constructor, and whose
		/// MvxConditionalConventionalAttributes (if any) are all satisfied when the sequence is read.
		/// </summary>
		public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
		{
			return assembly.ExceptionSafeGetTypes()
				.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition)
				.Where(t => t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Any())
				.Where(t => t.GetCustomAttributes(typeof(MvxConditionalConventionalAttribute), true)
					.Cast<MvxConditionalConventionalAttribute>()
					.All(a => a.IsConditionSatisfied));
		}

		public static IEnumerable<Type> ExceptionSafeGetTypes(this Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types.Where(t => t != null);
			}
		}

		public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
		{
			return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
		}

		/// <summary>
		/// One pair for each interface each type implements.
		/// </summary>
		public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
		{
			return types.SelectMany(t => t.GetInterfaces()
				.Select(i => new ServiceTypeAndImplementationTypePair(new List<Type> { i }, t)));
		}

		/// <summary>
		/// Registers each implementation type as one lazy singleton under the service types of all its pairs: the
		/// first resolve of any of them builds it, and all of them hand out that one object.
		/// </summary>
		public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
		{
			foreach (var byImplementation in pairs.GroupBy(p => p.ImplementationType).ToList())
			{
				var serviceTypes = byImplementation.SelectMany(p => p.ServiceTypes).Where(t => t != null).Distinct().ToList();
				if (!serviceTypes.Any())
				{
					continue;
				}

				var implementationType = byImplementation.Key;
				var gate = new object();
				object instance = null;
				Func<object> creator = () =>
				{
					lock (gate)
					{
						return instance ?? (instance = Mvx.IocConstruct(implementationType));
					}
				};

				foreach (var serviceType in serviceTypes)
				{
					Mvx.RegisterSingleton(serviceType, creator);
				}
			}
		}

		/// <summary>
		/// An implementation type with the service types it is registered under. ServiceType reads and sets a
		/// single service type (the first).
		/// </summary>
		public class ServiceTypeAndImplementationTypePair
		{
			public ServiceTypeAndImplementationTypePair()
			{
				ServiceTypes = new List<Type>();
			}

			public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
			{
				ServiceTypes = serviceTypes;
				ImplementationType = implementationType;
			}

			public List<Type> ServiceTypes { get; set; }

			public Type ServiceType
			{
				get { return ServiceTypes.FirstOrDefault(); }
				set { ServiceTypes = value == null ? new List<Type>() : new List<Type> { value }; }
			}

			public Type ImplementationType { get; set; }
		}
	}
}
