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

		/// <summary>
		/// Shows TViewModel, started with the public properties of parameterValuesObject (or the entries of a
		/// string dictionary, or the data of a bundle) as text values.
		/// </summary>
		protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle presentationBundle = null)
			where TViewModel : IMvxViewModel
		{
			var request = new MvxViewModelRequest(typeof(TViewModel), new MvxBundle(ToSimplePropertyDictionary(parameterValuesObject)), presentationBundle);
			return ViewDispatcher.ShowViewModel(request);
		}

		protected bool ChangePresentation(MvxPresentationHint hint)
		{
			return ViewDispatcher.ChangePresentation(hint);
		}

		protected bool Close(IMvxViewModel viewModel)
		{
			return ChangePresentation(new MvxClosePresentationHint(viewModel));
		}

		private static IDictionary<string, string> ToSimplePropertyDictionary(object input)
		{
			if (input == null)
			{
				return new Dictionary<string, string>();
			}

			var dictionary = input as IDictionary<string, string>;
			if (dictionary != null)
			{
				return new Dictionary<string, string>(dictionary);
			}

			var bundle = input as IMvxBundle;
			if (bundle != null)
			{
				return new Dictionary<string, string>(bundle.Data);
			}

			return input.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
				.Select(p => new { p.Name, Value = p.GetValue(input) })
				.Where(p => p.Value != null)
				.ToDictionary(p => p.Name, p => p.Value is IFormattable
					? ((IFormattable)p.Value).ToString(null, CultureInfo.InvariantCulture)
					: p.Value.ToString());
		}
	}
}
