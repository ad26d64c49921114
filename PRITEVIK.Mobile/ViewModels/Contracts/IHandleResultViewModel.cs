/*
 * Contract for view models that receive a result together with its owner type and navigation
 * parameters. Sync and async handlers take the same arguments, next to the CanHandleResultAsync
 * flag.
 */
using System;
using System.Threading.Tasks;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace PRITEVIK.Mobile.ViewModels.Contracts
{
    public interface IHandleResultViewModel
    {
        bool CanHandleResultAsync { get; }
        void HandleResult( Type owner, INavigationParams navigationParams, object result );
	    Task HandleResultAsync(Type owner, INavigationParams navigationParams, object result);
	}
}
