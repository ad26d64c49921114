/*
 * Picks the first screen after startup. Phones always get the documents grid. Other devices get
 * the top-documents view when the documents provider returns at least one top document, and the
 * grid otherwise.
 */
using System;
using System.Threading.Tasks;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Plugins.Messenger;
using PRITEVIK.Mobile.Helpers;
using MvvmCross.Platform;

namespace DocumentApp.Core.Extensions
{
    public static class ViewModelHelperExtensions
    {
        public static async Task ShowFirstView()
        {
            var deviceInfo = Mvx.Resolve<IDeviceInfo>();

            // Stack = false with ReplaceLastItemOfStack = true: the first view takes the place of
            // the current last stack item rather than being pushed on top of it.
            var navParams = new NavigationParams { Stack = false, ReplaceLastItemOfStack = true };

            // A null IDeviceInfo is treated as a non-phone, so the code falls through to the
            // top-documents lookup.
            if (deviceInfo != null && deviceInfo.HardwareType.IsPhone())
            {
                ViewModelManager.Show<DocumentsGridViewModel>(navParams);
            }
            else
            {
                var topDocumentList = await Mvx.Resolve<IDocumentsProvider>().GetTopDocuments();

                // A null list and an empty list both fall back to the grid.
                if (topDocumentList != null && topDocumentList.Count > 0)
                {
                    ViewModelManager.Show<TopDocumentsViewModel>(navParams);
                }
                else
                {
                    ViewModelManager.Show<DocumentsGridViewModel>(navParams);
                }
            }
        }
    }
}
