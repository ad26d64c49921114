/*
 * A reusable list row that shows a document's name, a nested list of its bookmarks and one
 * tappable label whose text depends on three bound flags. The constructor looks up the child views
 * and sets their fonts, then binds DocumentName, Bookmarks, IsSelected, IsSelectMode and
 * IsGroupVersion from the row's view model. Each flag setter recomputes the label text, and
 * tapping the label runs the view model's OpenDocumentCommand. Dispose detaches the click handler
 * and disposes the nested bookmark list.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels.Entities;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
	public class BookmarksPhoneCell : MvxListItemReusableView<DocumentBookmarksItemViewModel>
	{
		TextView _documentNameLabel;
		TextView _pdfLabel;
		BookmarkPhoneListView _bookmarksPhoneList;

		bool _isSelected;
		bool _isSelectMode;
		bool _isGroupVersion;

		public BookmarksPhoneCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId)
			: base(context, layoutInflater, dataContext, parent, templateId)
		{
			// Initialize must run before Bindings, because the binding set and the click
			// subscription target the fields that Initialize fills in.
			Initialize();

			Bindings();
		}

		void Initialize()
		{
			_documentNameLabel = Content.FindViewById<TextView>(Resource.Id.documentNameLabel);
			_documentNameLabel.SetFont(BaseAppearances<Fonts, Colors>.Fonts.Regular18.Value);

			_pdfLabel = Content.FindViewById<TextView>(Resource.Id.pdfLabel);
			_pdfLabel.SetFont(BaseAppearances<Fonts, Colors>.Fonts.Regular16.Value);

			// Starting text only; once the bound flags arrive, UpdatePdfButton replaces it.
			_pdfLabel.Text = Localization.ViewPdf;

			_bookmarksPhoneList = Content.FindViewById<BookmarkPhoneListView>(Resource.Id.bookmarksPhoneList);
		}

		public bool IsSelected
		{
			get => _isSelected;
			set
			{
				// Every flag setter recomputes the text from all three stored flags, so the order
				// in which bindings deliver them does not change the final text.
				_isSelected = value;
				UpdatePdfButton();
			}
		}

		public bool IsSelectMode
		{
			get => _isSelectMode;
			set
			{
				_isSelectMode = value;
				UpdatePdfButton();
			}
		}

		public bool IsGroupVersion
		{
			get => _isGroupVersion;
			set
			{
				_isGroupVersion = value;
				UpdatePdfButton();
			}
		}

		void UpdatePdfButton()
		{
			// Select mode wins: with IsSelectMode and IsSelected both true the text is SelectNone
			// whatever IsGroupVersion holds; outside select mode, IsGroupVersion true gives
			// ViewPdf and false gives ViewFullDocument.
			if (_isSelectMode)
			{
				_pdfLabel.Text = _isSelected ? Localization.SelectNone : Localization.SelectAll;
			}
			else
			{
				var pdfText = _isGroupVersion ? Localization.ViewPdf : Localization.ViewFullDocument;

				_pdfLabel.Text = pdfText;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_pdfLabel != null)
				{
					// Removes the handler that Bindings attached.
					_pdfLabel.Click -= OnViewDocumentLabelClicked;
				}
				
				_bookmarksPhoneList?.SafeDispose();
				_bookmarksPhoneList = null;
			}

			base.Dispose(disposing);
		}

		void Bindings()
		{
			var set = this.CreateBindingSet<BookmarksPhoneCell, DocumentBookmarksItemViewModel>();

			set.Bind(_documentNameLabel).To(m => m.DocumentName);

			set.Bind(_bookmarksPhoneList).To(m => m.Bookmarks);

			set.Bind(this).For(m => m.IsSelected).To(p => p.IsSelected);
			set.Bind(this).For(m => m.IsSelectMode).To(p => p.IsSelectMode);
			set.Bind(this).For(m => m.IsGroupVersion).To(p => p.IsGroupVersion);

			set.Apply();

			_pdfLabel.Click += OnViewDocumentLabelClicked;
		}

		void OnViewDocumentLabelClicked(object sender, EventArgs e)
		{
			// Nothing runs when the command is null.
			ViewModel.OpenDocumentCommand?.Execute(null);
		}
	}
}
