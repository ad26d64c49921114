/*
 * Supplies TopDocumentsViewModel as the default view model type; all presenting and closing comes
 * from ApplicationPresenter.
 */
using System;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace DocumentApp.Droid.Core
{
    public class DokuAppPresenter : ApplicationPresenter
    {
        protected override Type GetDefaultViewModelType()
        {
            return typeof(TopDocumentsViewModel);
        }
    }
}
