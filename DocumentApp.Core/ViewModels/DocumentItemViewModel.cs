/*
 * Wraps one Document record as a list item. The constructor resolves its services from the
 * MvvmCross container and copies the record's fields. Four flags (Downloaded, Queued, Downloading
 * and WaitForRetry) are combined into Status and InProgress for the bindings. DownloadAsync and
 * ToggleDownloadAsync lead to TryDownloadAsync, which passes the file downloader a set of
 * callbacks that move these flags between states. When a download finishes, it hashes the PDF,
 * records it in the repository and saves the lowercased text content. OnRemoveAsync undoes this:
 * it deletes the PDF and text files, clears the downloaded flag and removes the document's
 * bookmarks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.IO;
using PRITEVIK.Mobile.L10n.Resx;
using PRITEVIK.Mobile.Plugins;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace DocumentApp.Core.ViewModels
{
    public class DocumentItemViewModel : BaseViewModel
    {
        public const int MAX_PROGRESS_BAR_VALUE = 100;
        public const int MIN_PROGRESS_BAR_VALUE = 5;

        private readonly IBookmarkService _bookmarkService;

        // fields
        private readonly IDocumentCartRepository _documentCartRepository;

        private readonly IDocumentRepository _documentRepository;
        private readonly IDocumentService _documentService;
        private readonly IFileDownloader _fileLoader;
        private readonly IFileStore _fileStore;
        private readonly IDokuAppSpecialFolders _specialFolders;
        private readonly IBinaryDocumentComparer _binaryDocumentComparer;
        private List<Category> _categories;

        private string _description;

        private DocumentTypeFormat _documentTypeFormat;

        private bool _downloaded;
        private bool _downloading;
        private bool _isDeleteMode;
        private bool _isInCart;
        private bool _isNew;

        private bool _isPdfDeleteMode;

        private DateTime _pdfUpdatedOn;

        private int _progressPercentage;

        private string _projectNumber;
        private bool _queued;
        private MvxCommand _removeFromCartCommand;

        private string _title;

        /// <summary>
        /// Identifier of the latest download request, regenerated by every TryDownloadAsync call;
        /// cancelling uses it, and the cancel callback compares against it so only the current
        /// request resets this item.
        /// </summary>
        private string _uniqueIdentifier;
        /// <summary>
        /// Changed only by the downloader's retry callbacks; Status reads it to tell NotDownloaded
        /// from WaitForRetry.
        /// </summary>
        private bool _waitForRetry;

        private IFileHelper _fileHelper;

        /// <summary>
        /// Every service comes from the Mvx container, so the container must be set up before any
        /// item is built.
        /// </summary>
        public DocumentItemViewModel(Document document)
            : base()
        {
            _fileLoader = Mvx.Resolve<IFileDownloader>();
            _documentRepository = Mvx.Resolve<IDocumentRepository>();
            _documentCartRepository = Mvx.Resolve<IDocumentCartRepository>();
            _specialFolders = Mvx.Resolve<IDokuAppSpecialFolders>();
            _documentService = Mvx.Resolve<IDocumentService>();
            _fileStore = Mvx.Resolve<IFileStore>();
            _fileHelper = Mvx.Resolve<IFileHelper>();
            _bookmarkService = Mvx.Resolve<IBookmarkService>();
            _binaryDocumentComparer = Mvx.Resolve<IBinaryDocumentComparer>();
            var deviceInfo = Mvx.Resolve<IDeviceInfo>();
            var isTablet = deviceInfo.HardwareType == DeviceHardware.iPad ||
                           deviceInfo.HardwareType == DeviceHardware.DroidPad ||
                           deviceInfo.HardwareType == DeviceHardware.ANDROID_BIG_TABLET ||
                           deviceInfo.HardwareType == DeviceHardware.ANDROID_MASSIVE_TABLET;

            const string DEEPLINK_CHECK_PATTERN = @"(\w+)://(\w*)";

            var regex = new Regex(DEEPLINK_CHECK_PATTERN, RegexOptions.IgnoreCase);
            IsDeepLink = regex.IsMatch(document.FileName);
            if (IsDeepLink)
                DeepLink = document.FileName;

            AppLink = isTablet ? document.AppLinkAndroid : document.AppLinkiOS;

            Id = document.Id;
            Url = document.FileName;
            Size = document.Size;
            PageCount = document.PageCount;
            _title = document.Title;
            // A null NewUntilDate makes the lifted comparison false, so the item is new only when
            // flagged and the end date is still ahead.
            IsNew = document.IsNew && document.NewUntilDate > DateTime.Now;
            MediaType = document.MediaType;
            // Only PDFs are downloaded; every other media type counts as downloaded from the
            // start, so its Status never shows NotDownloaded.
            IsDownloadable = MediaType == MediaType.PDF;
            Downloaded = document.Downloaded || !IsDownloadable; //Can be downloaded if Type PDF
            Description = document.Description;
            ProjectNumber = document.ProjectNumber;
            Categories = document.Categories;
            EndCustomer = document.EndCustomerId;
            CountryFlagId = document.CountryFlagId;
            ThumbnailWidth = document.ThumbnailWidth;
            ThumbnailHeight = document.ThumbnailHeight;
            NewUntilDate = document.NewUntilDate;
            UpdatedOn = document.UpdatedOn;
            DownloadedPdfUpdatedOn = document.DownloadedPdfUpdatedOn;
            PdfUpdatedOn = document.PdfUpdatedOn;
            LocalPdfHash = document.LocalPdfHash;
            ServerPdfHash = document.PdfHash;
            AppIdentifier = document.AppIdentifier;
            SortOrder = document.SortOrder;
            HomeScreenOrder = document.HomeScreenOrder;
            CountryFlagId = document.CountryFlagId;
        }

        public bool IsDeepLink { get; set; }

        /// <summary>
        /// A value with zero ticks means no download date was recorded; NewVersionAvailable then
        /// falls back to the file's own date.
        /// </summary>
        public DateTime DownloadedPdfUpdatedOn { get; set; }

        public bool IsDownloadable { get; set; }

        public DocumentTypeFormat DocumentTypeFormat
        {
            get { return _documentTypeFormat; }
            set { SetPropertyChange(ref _documentTypeFormat, value); }
        }


        public MediaType MediaType { get; set; }

        public long BytesReceived { get; set; }

        public List<Category> Categories
        {
            get { return _categories; }
            set { SetPropertyChange(ref _categories, value); }
        }

        /// <summary>
        ///     Gets or sets the description. This can be a long text which will be saved in the database.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return _description; }
            set { SetPropertyChange(ref _description, value); }
        }


        public bool Downloaded
        {
            get { return _downloaded; }
            set
            {
                // Status depends on Downloaded, so it is raised only when SetPropertyChange
                // reports that the value changed.
                if (SetPropertyChange(ref _downloaded, value))
                {
                    RaisePropertyChanged(() => Status);
                }
            }
        }

        public bool Downloading
        {
            get { return _downloading; }
            set
            {
                // Raised on every set, even an unchanged one, together with InProgress, which is
                // derived from it.
                _downloading = value;
                RaisePropertyChanged(() => Downloading);
                RaisePropertyChanged(() => InProgress);
            }
        }

        public int HomeScreenOrder { get; set; }
        public int Id { get; set; }

        public string AppLink { get; set; }

        public string AppIdentifier { get; set; }
        public string DeepLink { get; set; }

        public bool InProgress
        {
            // True while the item is waiting in the queue or transferring; the retry-wait callback
            // keeps Queued set, so InProgress stays true during a retry pause.
            get { return (Downloading || Queued); }
        }

        public bool IsPdfDeleteMode
        {
            get { return _isPdfDeleteMode; }
            set
            {
                _isPdfDeleteMode = value;
                RaisePropertyChanged(() => IsPdfDeleteMode);
            }
        }

        public bool IsDeleteMode
        {
            get { return _isDeleteMode; }
            set { SetPropertyChange(ref _isDeleteMode, value); }
        }

        public bool IsInCart
        {
            get { return _isInCart; }
            set { SetPropertyChange(ref _isInCart, value); }
        }

        public bool IsNew
        {
            get { return _isNew; }
            set { SetPropertyChange(ref _isNew, value); }
        }

        public DateTime? NewUntilDate { get; set; }

        public int PageCount { get; set; }


        public string PageCountLabel
        {
            get
            {
                // Picks the singular label only for exactly one page; 0 or 3 pages use the plural
                // form.
                if (PageCount == 1)
                    return "{0} {1}".FormatWith(PageCount, Localization.Page);

                return "{0} {1}".FormatWith(PageCount, Localization.Pages);
            }
        }

        public int ProgressPercentage
        {
            get { return _progressPercentage; }
            set { SetPropertyChange(ref _progressPercentage, value); }
        }

        public string ProjectNumber
        {
            get { return _projectNumber; }
            set { SetPropertyChange(ref _projectNumber, value); }
        }

        public bool Queued
        {
            get { return _queued; }
            set
            {
                // InProgress is derived from Queued, so it is re-raised when the value changes.
                if (SetPropertyChange(ref _queued, value))
                {
                    RaisePropertyChanged(() => InProgress);
                }
            }
        }

        /// <summary>
        ///     This command will be launched when pressing X for a document present in the cart
        /// </summary>
        public ICommand RemoveFromCartCommand
        {
            get
            {
                // Built once on first read and cached in the field.
                return _removeFromCartCommand ?? (_removeFromCartCommand = new MvxCommand(async () =>
                {
                    await OnRemoveFromCartAsync();
                }));
            }
        }

        /// <summary>
        ///     This command will be launched when pressing X for a document present in the list and allow user to remove document.
        /// </summary>
        public ICommand RemoveCommand
        {
            get
            {
                // A new command is built on each read, unlike RemoveFromCartCommand.
                return new MvxCommand(async () =>
                {
                    await OnRemoveAsync();
                });
            }
        }

        /// <summary>
        ///     Size of document
        /// </summary>
        public int Size { get; set; }

        public bool WaitForRetry
        {
            get { return _waitForRetry; }
            // Only the download callbacks in TryDownloadAsync change this value.
            private set
            {
                if (SetPropertyChange(ref _waitForRetry, value))
                    RaisePropertyChanged(() => Status);
            }
        }

        public string SizeInMBText
        {
            // The format "#0.##" keeps at least one integer digit and at most two decimals, e.g. a
            // megabyte value of 2.5 gives "2.5 MB" and 0.333 gives "0.33 MB".
            get { return "{0} {1}".FormatWith(Size.ToMegaBytes().ToString("#0.##"), "MB"); }
        }

        /// <summary>
        ///     Gets the document status as enum. This is a aggregated value which merges the information from Downloaded and
        ///     WaitForRetry property.
        /// </summary>
        public DocumentStatus Status
        {
            get
            {
                // The checks run in order: while not downloaded, WaitForRetry decides. Once
                // Downloaded is true, WaitForRetry is ignored and only NewVersionAvailable
                // separates the two remaining states.
                if (Downloaded == false && WaitForRetry == false)
                    return DocumentStatus.NotDownloaded;

                if (Downloaded == false && WaitForRetry == true)
                    return DocumentStatus.WaitForRetry;

                if (NewVersionAvailable)
                    return DocumentStatus.NewVersionAvailable;

                return DocumentStatus.Downloaded;
            }
        }

        public int ThumbnailHeight { get; set; }

        public string ThumbnailPath
        {
            // The trailing "{0}" stays a placeholder for the caller to format, e.g. a thumbnails
            // folder, then "42", then "{0}" for document 42.
            get { return Path.Combine(_specialFolders.ThumbnailsSubfolder, Id.ToString(), "{0}"); }
        }

        public int ThumbnailWidth { get; set; }

        /// <summary>
        ///     Gets or sets the SortOrder property which is used to sort the documents in the document list.
        /// </summary>
        public int? SortOrder { get; set; }

        public string Title
        {
            get { return _title; }
            set { SetPropertyChange(ref _title, value); }
        }

        /// <summary>
        ///     DateTime object with the content update date. This doesn't indicate a new downloaded version from server.
        ///     To
        ///     identify that a new version is downloaded the data bound object "NewVersionAvailable" can be used.
        /// </summary>
        /// <value>The updated on.</value>
        public DateTime UpdatedOn { get; set; }

        public DateTime PdfUpdatedOn
        {
            get { return _pdfUpdatedOn; }
            set
            {
                // NewVersionAvailable compares against this date, so Status is re-raised when it
                // changes.
                if (SetPropertyChange(ref _pdfUpdatedOn, value))
                {
                    RaisePropertyChanged(() => Status);
                }
            }
        }

        /// <summary>
        /// A plain property that raises no change notice; RefreshStatus lets bindings pick up a new
        /// Status after it is updated.
        /// </summary>
        public string ServerPdfHash { get; set; }

        public string LocalPdfHash { get; set; }

        public string Url { get; set; }

        public int? EndCustomer { get; set; }

        public int? CountryFlagId { get; set; }

        public string CountryFlagUrl
        {
            get;
            set;
        }

        public async Task DownloadAsync(bool value, bool hideConfirmation = false)
        {
            // False means cancel, which acts only while the item is queued or downloading;
            // otherwise the call does nothing.
            if (value == false)
            {
                if (Queued || Downloading)
                {
                    // Downloaded is set to NewVersionAvailable. While an update is being fetched,
                    // Downloaded is still true and a new version is detected, so the older copy
                    // stays marked as downloaded. For a first download both are false, so the item
                    // stays not downloaded.
                    Action cancelDownload = () =>
                    {
                        Downloading = false;
                        Queued = false;

                        //Cancel request
                        _fileLoader.CancelRequest(_uniqueIdentifier);

                        Downloaded = NewVersionAvailable;
                        WaitForRetry = false;

                        RaisePropertyChanged(() => Status);

                        Mvx.Trace("Document- {0} canceled requested".FormatWith(Id));
                    };

                    // Only an active transfer asks the user to confirm; a queued item, or a call
                    // with hideConfirmation, is cancelled at once.
                    if (Downloading && !hideConfirmation)
                    {
                        ShowConfirmationDialog("",
                            Localization.CancelDownloadConfirmation, cancelDownload);
                    }
                    else
                    {
                        cancelDownload();
                    }
                }
            }
            else
            {
                // Starts only when idle and not fully downloaded, so NotDownloaded and
                // NewVersionAvailable both lead to a download.
                if (Queued == false && Downloading == false && Status != DocumentStatus.Downloaded)
                {
                    Mvx.Trace("Document- {0} queued".FormatWith(Id));
                    await TryDownloadAsync();
                }
            }
        }

        public void ResetNewVersionAvailable()
        {
            // Makes the date comparison in NewVersionAvailable false. If both hashes are set, they
            // still decide instead. It raises no Status change, so callers raise it themselves.
            DownloadedPdfUpdatedOn = PdfUpdatedOn;
        }

        public async Task ToggleDownloadAsync()
        {
            // While in progress this passes false and cancels, asking for confirmation if a
            // transfer is active; otherwise it passes true and starts a download.
            await DownloadAsync(!InProgress, false);
        }

        private bool NewVersionAvailable
        {
            get
            {
                // A non-PDF or undownloaded item never has a new version, which also keeps Status
                // from reporting one before the first download.
                if (Downloaded == false || MediaType != MediaType.PDF)
                    return false;

                // Hashes take precedence when both are present, e.g. a local "a1" and a server
                // "b2" give true, and equal hashes give false whatever the dates say.
                if (!string.IsNullOrWhiteSpace(LocalPdfHash) && !string.IsNullOrWhiteSpace(ServerPdfHash))
                {
                    return LocalPdfHash != ServerPdfHash;
                }

                // Without a recorded download date, the PDF file's date is compared to
                // PdfUpdatedOn instead; a missing file counts as a new version.
                if (DownloadedPdfUpdatedOn.Ticks == 0)
                {
                    //Migration code. Only for data previously saved. new data will always have this value.
                    var localPdfFilePath = Path.Combine(_specialFolders.PdfsSubfolder, Id + ".pdf");
                    if (!_fileStore.Exists(localPdfFilePath))
                        return true;

                    return _fileHelper.GetFileDate(localPdfFilePath) < PdfUpdatedOn;
                }

                // True when the server's PDF date is later than the date stored at the last
                // download.
                return DownloadedPdfUpdatedOn < PdfUpdatedOn;
            }
        }

        /// <summary>
        /// Removes the cart row, then counts what is left and publishes it, so subscribers get the
        /// new total rather than a decrement.
        /// </summary>
        private async Task OnRemoveFromCartAsync()
        {
            await _documentCartRepository.DeleteAsync(Id);
            var countItems = await _documentCartRepository.CountItemsAsync();
            PublishMessage(new DocumentCartMessage(this) { Count = countItems });
        }

        private async Task OnRemoveAsync()
        {
            try
            {
                var localPdfFilePath = Path.Combine(_specialFolders.PdfsSubfolder, Id + ".pdf");
                var textFilePath = Path.Combine(_specialFolders.TextsSubfolder, Id + ".txt");
                _fileStore.DeleteFile(localPdfFilePath);
                _fileStore.DeleteFile(textFilePath);
                // A file still found after the first delete is traced and deleted a second time.
                if (_fileStore.Exists(localPdfFilePath))
                {
                    Mvx.Trace("Existing file : " + localPdfFilePath);
                    _fileStore.DeleteFile(localPdfFilePath);
                }
                if (_fileStore.Exists(textFilePath))
                {
                    Mvx.Trace("Existing file : " + textFilePath);
                    _fileStore.DeleteFile(textFilePath);
                }
                // The rest of the method may continue on a thread-pool thread after this await.
                await _documentRepository.SetDownloadedAsync(Id, false).ConfigureAwait(false);
                // The document's bookmarks go from every folder (the built-in folder 0 is always
                // listed, so the result is always set); the folders themselves stay.
                var removedBookmarks = new BookmarkRemoveResult();
                foreach (var bookmarkFolder in await Mvx.Resolve<IBookmarkFolderRepository>().GetAllAsync())
                    removedBookmarks = await _bookmarkService.RemoveAllAsync(Id, bookmarkFolder.Id);

                // Subscribers learn through BookmarkMessage whether any bookmark remains, as
                // reported by RemoveAllAsync.
                PublishMessage(new BookmarkMessage(this) { BookmarkExists = removedBookmarks.AnyBookmarkLeft });

                Downloaded = false;

                // notify view that DownloadStatus is changed
                RaisePropertyChanged(() => Downloaded);
                // Flags are cleared after the files and the repository flag are gone, so the view
                // only shows NotDownloaded once removal has gone through.
                Downloading = false;
                IsPdfDeleteMode = false;
                // Resets the date comparison so that a later download starts without a stale
                // new-version state; Status is raised next because this call raises nothing.
                ResetNewVersionAvailable();
                RaisePropertyChanged(() => Status);
                ActivityTrackerHelper.TrackEvent(TrackingName.DocumentManagementCategoryName, TrackingName.DocumentManagementCategory.DocumentRemoved, Title);
            }
            catch { }
        }

        /// <summary>
        /// Returns at once if a request is already queued or running. Queued is set before any
        /// await, so a second call made meanwhile also returns.
        /// </summary>
        private async Task TryDownloadAsync()
        {
            if (Queued || Downloading)
                return;

            Queued = true;
            // Shared by the retry-wait and retry-resume callbacks: it records whether the transfer
            // had started before the pause, so resuming restores the right flag.
            var wasDownloading = false;

            // The PDF and text files are both named after Id, the same paths that
            // NewVersionAvailable and OnRemoveAsync use.
            var fileFullName = Path.Combine(_specialFolders.PdfsSubfolder, Id + ".pdf");
            var textContentFile = Path.Combine(_specialFolders.TextsSubfolder, Id + ".txt");

            // A fresh GUID per request; cancelling and the cancel callback match against it.
            _uniqueIdentifier = Guid.NewGuid().ToString();
            await _fileLoader.RequestDownloadAsync(
                Url,
                fileFullName,
                async () =>
                {
                    // Completion callback: hashing runs on Task.Run, then the hash is saved with
                    // the downloaded flag. LocalPdfHash is set afterwards, so the next hash
                    // comparison uses the new file.
                    Downloading = false;

                    var localPdfHash = await Task.Run(() => _binaryDocumentComparer.GetHash(fileFullName)).ConfigureAwait(false);
                    await _documentRepository.SetDownloadedAsync(Id, true, localPdfHash).ConfigureAwait(false);
                    Mvx.Trace("Document- {0} downloaded".FormatWith(Id));
                    LocalPdfHash = localPdfHash;
                    Downloaded = true;
                    ResetNewVersionAvailable();
                    RaisePropertyChanged(() => Status);

                    ActivityTrackerHelper.TrackEvent(TrackingName.DocumentManagementCategoryName, TrackingName.DocumentManagementCategory.DocumentDownloaded, Title);

                    // A failure while fetching or saving the text content is only traced; the PDF
                    // stays marked as downloaded.
                    try
                    {
                        //Save text content
                        var contentText = await _documentService.GetContentAsync(Id).ConfigureAwait(false);
                        ProgressPercentage += (int)Math.Round(0d);

                        await _fileStore.WriteFileAsync(textContentFile, contentText.ToLower(), true).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        Mvx.Trace(e.ToString());
                    }
                },
                (e) => ProgressPercentage = (int)(e.ProgressPercentage * 1.0f),
                () =>
                {
                    // Start callback: the request moves from Queued to Downloading; InProgress
                    // stays true throughout.
                    Downloading = true;
                    Queued = false;
                    Mvx.Trace("Document- {0} started".FormatWith(Id));
                },
                (e) =>
                {
                    // Error callback: all flags are cleared, Downloaded included, so even an item
                    // with an older copy shows NotDownloaded after a failed update.
                    this.Error("Exception occured when download document- {0}".FormatWith(Url), e);

                    Downloading = false;
                    Queued = false;
                    Downloaded = false;

                    RaisePropertyChanged(() => Status);

                    var message = Localization.ErrorCantDownloadDocumentDueToNetwork;

                    // The alert text depends on the exception type, e.g. an IOException shows the
                    // low-disk-space message; any other type keeps the generic download error.
                    if (e is NetworkException)
                    {
                        message = FrameworkLocalization.ErrorNetworkUnreachable;
                    }
                    else if (e is RequestTimedOutException)
                    {
                        message = FrameworkLocalization.ErrorRequestTimedOut;
                    }
                    else if (e is IOException)
                    {
                        message = FrameworkLocalization.ErrorLowDiskSpace;
                    }

                    ShowAlert("", message, FrameworkLocalization.OK);
                },
                (requestIdentifier) =>
                {
                    // Cancel callback: a notice carrying another identifier, e.g. from a request
                    // replaced by a newer GUID, is ignored.
                    if (requestIdentifier == _uniqueIdentifier)
                    {
                        Downloading = false;
                        Queued = false;

                        Downloaded = NewVersionAvailable;
                        WaitForRetry = false;

                        RaisePropertyChanged(() => Status);

                        this.Trace("Document- {0} canceled".FormatWith(Id));
                    }
                },
                () =>
                {
                    // Retry-wait callback: Queued is false once the transfer has started, so
                    // wasDownloading becomes true. Queued is then set so that InProgress stays
                    // true and DownloadAsync will not start a second request.
                    wasDownloading = !Queued;
                    Downloaded = false;
                    WaitForRetry = true;
                    Downloading = false;
                    Queued = true;
                },
                () =>
                {
                    // Retry-resume callback: restores the state saved at the pause, e.g. an item
                    // paused mid-transfer returns to Downloading with Queued false.
                    Downloaded = false;
                    WaitForRetry = false;
                    Downloading = wasDownloading;
                    Queued = !wasDownloading;
                },
                _uniqueIdentifier);
        }

        /// <summary>
        /// Lets bindings refresh Status and the thumbnail after changes to fields that raise no
        /// notice of their own, such as the hashes or dates.
        /// </summary>
        public void RefreshStatus()
        {
            RaisePropertyChanged(() => Status);
            RaisePropertyChanged(() => ThumbnailPath);
        }
    }
}
