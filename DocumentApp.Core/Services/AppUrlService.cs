/*
 * Handles URLs delivered by other apps: a URL whose host is "docid" and whose single path segment
 * is an integer navigates to the documents grid for that document. Except on Android, it first
 * waits for the app-ready signal and for the first display of the documents view model. Each wait
 * is a lazily created task, completed by a one-shot messenger subscription and cached in fields so
 * that concurrent calls share it.
 */
using System;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.ViewModels;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using MvvmCross.Plugins.Messenger;
using DocumentApp.Core.Messages;

namespace DocumentApp.Core.Services
{
    [AutoRegister]
    public class AppUrlService : IAppUrlService
    {
        private readonly IAppSettings _settings;
        private readonly IMvxMessenger _messenger;

        /// <summary>
        /// Kept in a field because an MvvmCross subscription lasts only while its token is
        /// referenced; the handler disposes it after the first message.
        /// </summary>
        private MvvmCross.Plugins.Messenger.MvxSubscriptionToken _readyToken;
        private Task _readyTask;

        private MvvmCross.Plugins.Messenger.MvxSubscriptionToken _documentsVMDisplayedToken;
        private Task _documentsVMDisplayedTask;

        public AppUrlService(IAppSettings settings, IMvxMessenger messenger)
        {
            _settings = settings;
            _messenger = messenger;
        }


        /// <summary>
        /// Returns false when the Uri constructor throws or the path has other than one segment.
        /// Every other URL returns true, even when the host is not "docid" or the value is not an
        /// integer and nothing is shown.
        /// </summary>
        public async Task<bool> OpenUrlAsync(string sUrl, bool isAndroid = false)
        {
            if (!isAndroid)
            {
                await WaitForReadyMessageAsync().ConfigureAwait(false);
                await WaitForDocumentsViewModelDisplayedAsync().ConfigureAwait(false);
            }

            try
            {
                Uri url = new Uri(sUrl);

                //ignore malformed urls
                if (url.Segments.Length != 2)
                {                   
                    return false;
                }

                var host = url.Host.ToLower();
                var value = url.Segments[1];

                //intent delivered parameters
                {
                    if (host == "docid")
                    {
                        int intDocumentId;
                        if (int.TryParse(value, out intDocumentId))
                        {
                            // On Android the id travels in the navigation parameters; elsewhere
                            // the grid is shown with a cleared stack and the document is requested
                            // with a separate ShowDocumentMessage.
                            if (isAndroid)
                            {
                                ViewModelManager.Show<DocumentsGridViewModel>(new DocumentsParameters
                                {
                                    ClearStack = true,
                                    DeepLinkDocumentId = intDocumentId
                                });
                            }
                            else
                            {
                                ViewModelManager.Show<DocumentsGridViewModel>(new DocumentsParameters
                                {
                                    ClearStack = true,
                                });
                                _messenger.Publish(new ShowDocumentMessage(this, intDocumentId));
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Error("An error occured while handling URL request from other application.", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns a completed task if settings already report readiness; otherwise every caller
        /// gets the one pending task created on the first call. That task stays cached once it has
        /// completed.
        /// </summary>
        private Task WaitForReadyMessageAsync()
        {
            if (_settings.IsApplicationReady)
            {
                return Task.FromResult(true);
            }

            if (_readyTask != null)
            {
                return _readyTask;
            }

            var tcs = new TaskCompletionSource<bool>();
            _readyToken = _messenger.Subscribe<ApplicationReadyMessage>(
                                                msg => {
                                                    _readyToken.Dispose();
                                                    _readyToken = null;
                                                    tcs.SetResult(true);
                                                });

            _readyTask = tcs.Task;
            return _readyTask;
        }

        /// <summary>
        /// Same pattern as WaitForReadyMessageAsync, keyed on DocumentsViewModelDisplayedOnce and
        /// completed by the first DocumentsViewModelMessage.
        /// </summary>
        private Task WaitForDocumentsViewModelDisplayedAsync()
        {
            if (_settings.DocumentsViewModelDisplayedOnce)
            {
                return Task.FromResult(true);
            }

            if (_documentsVMDisplayedTask != null)
            {
                return _documentsVMDisplayedTask;
            }

            var tcs = new TaskCompletionSource<bool>();
            _documentsVMDisplayedToken = _messenger.Subscribe<DocumentsViewModelMessage>(
                                                msg =>
                                                {
                                                    _documentsVMDisplayedToken.Dispose();
                                                    _documentsVMDisplayedToken = null;
                                                    tcs.SetResult(true);
                                                });

            _documentsVMDisplayedTask = tcs.Task;
            return _documentsVMDisplayedTask;
        }
    }
}
