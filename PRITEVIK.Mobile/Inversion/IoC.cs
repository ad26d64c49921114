/*
 * Static access point that forwards every resolve and construct call to one resolver. Setup must
 * run before any other call, and a later Setup replaces the resolver for all callers.
 */
using System;

namespace PRITEVIK.Mobile.Inversion
{
	public static class IoC
	{
		private static IDependencyResolver _resolver;

		public static TService Resolve<TService>() where TService : class
		{
			return _resolver.Resolve<TService>();
		}

		public static TObject Construct<TObject>() where TObject : class
		{
			return _resolver.Construct<TObject>();
		}

		public static object Construct(Type type)
		{
			return _resolver.Construct(type);
		}

		public static void Setup(IDependencyResolver resolver)
		{
			_resolver = resolver;
		}
	}
}
