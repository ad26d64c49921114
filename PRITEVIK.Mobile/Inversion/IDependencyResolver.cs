/*
 * Disposable contract for resolving services by type and for constructing objects, either
 * generically or from a Type.
 */
using System;
namespace PRITEVIK.Mobile.Inversion
{
    public interface IDependencyResolver : IDisposable
    {
        TService Resolve<TService>() where TService : class;
        TObject Construct<TObject>() where TObject : class;
        object Construct(Type type);
    }
}
