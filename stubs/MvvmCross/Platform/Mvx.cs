// Stands in for MvvmCross 5's static Mvx (MvvmCross.Platform): the IoC container (MvxSimpleIoCContainer.Instance)
// and the trace (MvxTrace) behind short static calls.
using System;
using MvvmCross.Platform.IoC;
using MvvmCross.Platform.Platform;

namespace MvvmCross.Platform
{
	public static class Mvx
	{
		private static IMvxIoCProvider Ioc
		{
			get { return MvxSimpleIoCContainer.Instance; }
		}

		public static bool CanResolve<TService>() where TService : class
		{
			return Ioc.CanResolve(typeof(TService));
		}

		public static TService Resolve<TService>() where TService : class
		{
			return (TService)Ioc.Resolve(typeof(TService));
		}

		public static bool TryResolve<TService>(out TService service) where TService : class
		{
			object resolved;
			var found = Ioc.TryResolve(typeof(TService), out resolved);
			service = (TService)resolved;
			return found;
		}

		public static bool TryResolve(Type serviceType, out object service)
		{
			return Ioc.TryResolve(serviceType, out service);
		}

		public static void RegisterSingleton<TInterface>(TInterface service) where TInterface : class
		{
			Ioc.RegisterSingleton(typeof(TInterface), service);
		}

		/// <summary>
		/// The factory runs once, on the first resolve.
		/// </summary>
		public static void RegisterSingleton<TInterface>(Func<TInterface> serviceConstructor) where TInterface : class
		{
			Ioc.RegisterSingleton(typeof(TInterface), () => serviceConstructor());
		}

		public static void RegisterSingleton(Type tInterface, Func<object> serviceConstructor)
		{
			Ioc.RegisterSingleton(tInterface, serviceConstructor);
		}

		public static void ConstructAndRegisterSingleton<TInterface, TType>()
			where TInterface : class
			where TType : class, TInterface
		{
			Ioc.RegisterSingleton(typeof(TInterface), Ioc.IoCConstruct(typeof(TType)));
		}

		/// <summary>
		/// TType is constructed (with its dependencies) on the first resolve, once.
		/// </summary>
		public static void LazyConstructAndRegisterSingleton<TInterface, TType>()
			where TInterface : class
			where TType : class, TInterface
		{
			Ioc.RegisterSingleton(typeof(TInterface), () => Ioc.IoCConstruct(typeof(TType)));
		}

		public static void LazyConstructAndRegisterSingleton<TInterface>(Func<TInterface> constructor)
			where TInterface : class
		{
			Ioc.RegisterSingleton(typeof(TInterface), () => constructor());
		}

		/// <summary>
		/// Every resolve constructs a new TType.
		/// </summary>
		public static void RegisterType<TInterface, TType>()
			where TInterface : class
			where TType : class, TInterface
		{
			Ioc.RegisterType(typeof(TInterface), typeof(TType));
		}

		public static void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
		{
			Ioc.RegisterType(typeof(TInterface), () => constructor());
		}

		public static T IocConstruct<T>() where T : class
		{
			return (T)Ioc.IoCConstruct(typeof(T));
		}

		public static object IocConstruct(Type type)
		{
			return Ioc.IoCConstruct(type);
		}

		public static void Trace(string message, params object[] args)
		{
			MvxTrace.Trace(MvxTraceLevel.Diagnostic, message, args);
		}

		public static void Warning(string message, params object[] args)
		{
			MvxTrace.Warning(message, args);
		}

		public static void Error(string message, params object[] args)
		{
			MvxTrace.Error(message, args);
		}
	}
}
