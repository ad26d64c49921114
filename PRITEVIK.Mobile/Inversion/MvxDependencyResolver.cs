/*
 * Adapts the MvvmCross static Mvx container to IDependencyResolver so that IoC.Setup can route
 * resolution through it; Dispose holds nothing to release.
 */
using System;
using MvvmCross.Platform;

namespace PRITEVIK.Mobile.Inversion
{
	public class MvxDependencyResolver : IDependencyResolver
	{
		public void Dispose()
		{
		}

		public TService Resolve<TService>() where TService : class
		{
			return Mvx.Resolve<TService>();
		}

		public TObject Construct<TObject>() where TObject : class
		{
			return Mvx.IocConstruct<TObject>();
		}

		public object Construct(Type type)
		{
			return Mvx.IocConstruct(type);
		}
	}
}
