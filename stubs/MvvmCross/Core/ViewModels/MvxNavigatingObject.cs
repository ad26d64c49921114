// Stands in for MvvmCross 5's MvxNavigatingObject (MvvmCross.Core.ViewModels): an object that asks for view models to
// be shown or closed, through the IMvxViewDispatcher registered in the IoC container.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MvvmCross.Core.Views;
using MvvmCross.Platform;

namespace MvvmCross.Core.ViewModels
{
	public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
	{
		protected IMvxViewDispatcher ViewDispatcher
		{
			get { return Mvx.Resolve<IMvxViewDispatcher>(); }
		}

		protected bool ChangePresentation(MvxPresentationHint hint)
		{
			return ViewDispatcher.ChangePresentation(hint);
		}

		protected bool Close(IMvxViewModel viewModel)
		{
			return ChangePresentation(new MvxClosePresentationHint(viewModel));
		}
	}
}
