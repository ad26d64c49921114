/*
 * Gives view models a navigation parameter typed as TNavigationParameter, stored in the base
 * class's untyped field and cast back on read.
 */
using System;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace PRITEVIK.Mobile.ViewModels
{
	public abstract class BaseViewModel<TNavigationParameter> : BaseViewModel
		where TNavigationParameter : NavigationParams
	{
		protected BaseViewModel() : base()
		{
		}

		public TNavigationParameter NavigationParameters
		{
			// A stored value of another type makes this cast throw InvalidCastException; a null
			// value reads back as null.
			get { return (TNavigationParameter)_navigationParameters; }
			set { _navigationParameters = value; }
		}

		public override Type NavigationParametersType
		{
			// Reports the generic argument, so code holding only the base type can learn the
			// expected parameter type.
			get { return typeof (TNavigationParameter); }
		}
	}
}
