/*
 * Represents one document category in a list. It holds the category's item view models, copies the
 * category's name and id into bindable properties, and turns item taps into messenger messages.
 * Tapping an item publishes a DocumentSelectedMessage, and tapping its cart control publishes a
 * DocumentCartSelectionMessage; both carry this view model as sender. DownloadAll starts a
 * download toggle for every item that is neither downloading nor queued, then waits for all of
 * them together. Each command is created on first access and reused after that.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;

namespace DocumentApp.Core.ViewModels
{
    public class DocumentTypeItemViewModel : BaseViewModel
    {
        private readonly IMvxMessenger _messager;

        public DocumentTypeItemViewModel()
        {
            // The messenger is resolved from the MvvmCross container in the constructor, so the
            // container must be set up before any instance is created.
            _messager = Mvx.Resolve<IMvxMessenger>();
        }

        private DocumentType _documentType;
        private int _documentTypeId;
	    private MvxCommand<DocumentItemViewModel> _itemSelectedCommand;
	    private List<DocumentItemViewModel> _items;
	    private string _typeName;
	    private MvxCommand<DocumentItemViewModel> _itemInCartSelectedCommand;
	    private MvxCommand _downloadAllInCategoryCommand;

	    public DocumentType DocumentType
        {
            get
            {
                return _documentType;
            }
            set
            {
                // The field is assigned before Name and Id are read, so a null value is stored and
                // then throws. A non-null value raises change notifications for TypeName and
                // TypeId through their setters.
                _documentType = value;
                TypeName = _documentType.Name;
                TypeId = _documentType.Id;
            }
        }

        public ICommand ItemInCartSelectedCommand
        {
            get
            {
                _itemInCartSelectedCommand = _itemInCartSelectedCommand ?? new MvxCommand<DocumentItemViewModel>(DoItemInCartSelectedCommand);
                return _itemInCartSelectedCommand;
            }
        }

        public ICommand ItemSelectedCommand
        {
            get
            {
                _itemSelectedCommand = _itemSelectedCommand ?? new MvxCommand<DocumentItemViewModel>(DoItemSelectedCommand);
                return _itemSelectedCommand;
            }
        }

        public ICommand DownloadAllInCategoryCommand
        {
            get
            {
                // The command only starts the async lambda, so Execute returns before the
                // downloads finish.
                _downloadAllInCategoryCommand = _downloadAllInCategoryCommand ?? new MvxCommand(async () => await DownloadAll());
                return _downloadAllInCategoryCommand;
            }
        }

        public List<DocumentItemViewModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                SetPropertyChange(ref _items, value, () => Items);

            }
        }

        public int TypeId
        {
            get
            {
                return _documentTypeId;
            }
            set
            {
                SetPropertyChange(ref _documentTypeId, value, () => TypeId);
            }
        }

        public string TypeName
        {
            get
            {
                return _typeName;
            }
            set
            {
                SetPropertyChange(ref _typeName, value, () => TypeName);
            }
        }

        private void DoItemSelectedCommand(DocumentItemViewModel item)
        {
            _messager.Publish(new Messages.DocumentSelectedMessage(this, item));
        }

        private void DoItemInCartSelectedCommand(DocumentItemViewModel item)
        {
            _messager.Publish(new Messages.DocumentCartSelectionMessage(this, item));
        }

        public async Task DownloadAll()
        {
            // The event is tracked before any item is checked, so it is logged even when nothing
            // gets queued.
            ActivityTrackerHelper.TrackEvent(TrackingName.DocumentManagementCategoryName, TrackingName.DocumentManagementCategory.AllDocumentsQueued);

            var tasks = new List<Task>();
            // Items must be set before this runs, because the loop reads it directly. Example:
            // three items with one already queued give two tasks. An empty list gives no tasks,
            // and WhenAll then completes at once.
            foreach (DocumentItemViewModel doc in Items)
            {
                // Items that are already downloading or queued are skipped, so only idle items are
                // toggled.
                if (doc.Downloading || doc.Queued)
                {
                    continue;
                }

                tasks.Add(doc.ToggleDownloadAsync());
            }

            await Task.WhenAll(tasks);
        }
    }
}
