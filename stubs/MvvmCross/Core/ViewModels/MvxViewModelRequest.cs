// Stands in for MvvmCross 5's MvxViewModelRequest (MvvmCross.Core.ViewModels): the request to show a view model - its
// type, the values it is started with, and values for the presenter.
using System;
using System.Collections.Generic;

namespace MvvmCross.Core.ViewModels
{
	public class MvxViewModelRequest
	{
		public MvxViewModelRequest()
		{
		}

		public MvxViewModelRequest(Type viewModelType, IMvxBundle parameterBundle, IMvxBundle presentationBundle)
		{
			ViewModelType = viewModelType;
			ParameterValues = parameterBundle?.Data;
			PresentationValues = presentationBundle?.Data;
		}

		public Type ViewModelType { get; set; }

		public IDictionary<string, string> ParameterValues { get; set; }

		public IDictionary<string, string> PresentationValues { get; set; }
	}
}
