// Stands in for MvvmCross 5's IMvxIoCProvider (MvvmCross.Platform.IoC): the IoC container behind the static Mvx.
using System;

namespace MvvmCross.Platform.IoC
{
	public interface IMvxIoCProvider
	{
		bool CanResolve(Type type);

		bool TryResolve(Type type, out object resolved);

		object Resolve(Type type);

		void RegisterType(Type tInterface, Type tType);

		void RegisterType(Type tInterface, Func<object> constructor);

		void RegisterSingleton(Type tInterface, object theObject);

		void RegisterSingleton(Type tInterface, Func<object> theConstructor);

		object IoCConstruct(Type type);
	}
}
