/*
 * Holds one selectable entry in a multi-select list: an id, a label, and selected and disabled
 * flags. Each setter raises a change notification only when the value actually differs, so
 * assigning the same value again triggers no update.
 */
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
	public class MultiSelectItem : BaseViewModel
	{

		private bool _disabled;

		public bool Disabled {
			get { return _disabled; }
			set { 
				if (_disabled != value) {
					_disabled = value;
					RaisePropertyChanged (() => Disabled);
				}
			}
		}

		private int _id;

		public int Id {
			get { return _id; }
			set { 
				if (_id != value) {
					_id = value;
					RaisePropertyChanged (() => Id);
				}
			}
		}


		private string _label;

		public string Label {
			get { return _label; }
			set { 
				if (_label != value) {
					_label = value;
					RaisePropertyChanged (() => Label);
				}
			}
		}


		private bool _selected;

		public bool Selected {
			get { return _selected; }
			set { 
				if (_selected != value) {
					_selected = value;
					RaisePropertyChanged (() => Selected);
				}
			}
		}
	}
}
