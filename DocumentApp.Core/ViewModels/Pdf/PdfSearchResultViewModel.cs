/*
 * One search hit in a PDF, with its page, matched text, surrounding text and highlight rectangles.
 * The text and number properties notify on every set, even when the value is the same. IsSelected
 * and HighlightQuads never notify.
 */
using System.Collections.Generic;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels.Pdf
{
	public class PdfSearchResultViewModel : BaseViewModel
	{
		private string _ambientText;
        private int _documentId;
        private int _page;
        private string _text;

		public string AmbientText
		{
			get
			{
				return _ambientText;
			}
			set
			{
				_ambientText = value;
				RaisePropertyChanged(() => AmbientText);
			}
		}

        public int DocumentId
        {
			get
			{
				return _documentId;
			}
			set
			{
				_documentId = value;
				RaisePropertyChanged(() => DocumentId);
			}
        }

        public int Page
		{
			get
			{
				return _page;
			}
			set
			{
				_page = value;
				RaisePropertyChanged(() => Page);
			}
		}

        public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
				RaisePropertyChanged(() => Text);
			}
		}

        public bool IsSelected { get; set; }
        public List<HighlightQuad> HighlightQuads { get; set; }
	}

	/// <summary>
	/// A rectangle given by two points, (X1, Y1) and (X2, Y2).
	/// </summary>
	public class HighlightQuad
	{
		public double X1 { get; set; }
		public double Y1 { get; set; }
		public double X2 { get; set; }
		public double Y2 { get; set; }
	}
}
