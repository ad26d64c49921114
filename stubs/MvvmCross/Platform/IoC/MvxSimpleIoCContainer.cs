// Stands in for MvvmCross 5's MvxSimpleIoCContainer (MvvmCross.Platform.IoC): registrations by service type, each a
// fixed object, a singleton built once on first use, or a new object per resolve; objects are built through the
// public constructor with the most parameters that can all be resolved (constructor injection).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.IoC
{
	public class MvxSimpleIoCContainer : IMvxIoCProvider
	{
		private static readonly object InstanceLock = new object();
		private static IMvxIoCProvider _instance;

		[ThreadStatic]
		private static HashSet<Type> _typesBeingBuilt;

		private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();
		private readonly object _lock = new object();

		/// <summary>
		/// The container the static Mvx uses; created on first use when nothing initialised it.
		/// </summary>
		public static IMvxIoCProvider Instance
		{
			get
			{
				lock (InstanceLock)
				{
					return _instance ?? (_instance = new MvxSimpleIoCContainer());
				}
			}
		}

		/// <summary>
		/// Starts a new, empty container and makes it the one Mvx uses; every earlier registration is dropped.
		/// </summary>
		public static IMvxIoCProvider Initialize()
		{
			lock (InstanceLock)
			{
				_instance = new MvxSimpleIoCContainer();
				return _instance;
			}
		}

		public bool CanResolve(Type type)
		{
			lock (_lock)
			{
				return _resolvers.ContainsKey(type);
			}
		}

		public bool TryResolve(Type type, out object resolved)
		{
			Func<object> resolver;
			lock (_lock)
			{
				_resolvers.TryGetValue(type, out resolver);
			}

			resolved = resolver != null ? resolver() : null;
			return resolver != null;
		}

		public object Resolve(Type type)
		{
			object resolved;
			if (!TryResolve(type, out resolved))
			{
				throw new MvxIoCResolveException("Failed to resolve type " + type.FullName);
			}

			return resolved;
		}

		public void RegisterType(Type tInterface, Type tType)
		{
			Register(tInterface, () => IoCConstruct(tType));
		}

		public void RegisterType(Type tInterface, Func<object> constructor)
		{
			Register(tInterface, constructor);
		}

		public void RegisterSingleton(Type tInterface, object theObject)
		{
			Register(tInterface, () => theObject);
		}

		/// <summary>
		/// The constructor runs once, on the first resolve; every resolve after it returns that object.
		/// </summary>
		public void RegisterSingleton(Type tInterface, Func<object> theConstructor)
		{
			var gate = new object();
			object instance = null;
			var built = false;
			Register(tInterface, () =>
			{
				lock (gate)
				{
					// A constructor that throws leaves nothing behind, so the next resolve tries again.
					if (!built)
					{
						instance = theConstructor();
						built = true;
					}

					return instance;
				}
			});
		}

		public object IoCConstruct(Type type)
		{
			var building = _typesBeingBuilt ?? (_typesBeingBuilt = new HashSet<Type>());
			if (!building.Add(type))
			{
				throw new MvxIoCResolveException("Circular dependency while constructing " + type.FullName);
			}

			try
			{
				var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
					.OrderByDescending(c => c.GetParameters().Length);
				foreach (var constructor in constructors)
				{
					object[] arguments;
					if (TryGetArguments(constructor, out arguments))
					{
						return constructor.Invoke(arguments);
					}
				}

				throw new MvxIoCResolveException("Failed to construct " + type.FullName
					+ ": no public constructor whose parameters can all be resolved");
			}
			finally
			{
				building.Remove(type);
			}
		}

		private bool TryGetArguments(ConstructorInfo constructor, out object[] arguments)
		{
			var parameters = constructor.GetParameters();
			arguments = new object[parameters.Length];
			for (var i = 0; i < parameters.Length; i++)
			{
				object value;
				if (TryResolve(parameters[i].ParameterType, out value))
				{
					arguments[i] = value;
				}
				else if (parameters[i].IsOptional)
				{
					arguments[i] = parameters[i].HasDefaultValue ? parameters[i].DefaultValue : null;
				}
				else
				{
					return false;
				}
			}

			return true;
		}

		private void Register(Type tInterface, Func<object> resolver)
		{
			lock (_lock)
			{
				_resolvers[tInterface] = resolver;
			}
		}
	}
}
