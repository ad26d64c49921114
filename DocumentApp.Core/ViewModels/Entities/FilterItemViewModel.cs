/*
 * Holds one filter's name, its possible items and the user's current selections, and notifies
 * listeners when the selections change.
 */
using System.Collections.Generic;
using System.Linq;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels.Entities
{
    public class FilterItemViewModel : BaseViewModel
    {
        public string Name { get; set; }

        public string SelectionPlaceholder { get; set; }

        private IEnumerable<object> _selections = new object[] { };
        public IEnumerable<object> Selections
        {
            get { return _selections; }
            // Assigning through the property requests a FilterChangedMessage; call SetSelections
            // directly to update without publishing.
            set { SetSelections(value, true); }
        }

        private Dictionary<object, string> _allFilterItems;
        public Dictionary<object, string> AllFilterItems
        {
            get
            {
                return _allFilterItems;
            }
            set
            {
                SetPropertyChange(ref _allFilterItems, value);
            }
        }

        private bool _hasSelections;
        public bool HasSelections
        {
            get
            {
                return _hasSelections;
            }
            set
            {
                SetPropertyChange(ref _hasSelections, value);
            }
        }

        /// <summary>
        /// Compares by reference, so passing the same collection object does nothing while an equal
        /// but new collection still raises change. Null or empty input sets HasSelections false;
        /// for example a one-item array sets it true.
        /// </summary>
        public void SetSelections(IEnumerable<object> newSelections, bool shouldPublish = false)
        {
            if (_selections != newSelections)
            {
                _selections = newSelections;
                RaisePropertyChanged(() => Selections);

                HasSelections = newSelections != null && newSelections.Any();

                if (shouldPublish)
                {
                    PublishMessage(new FilterChangedMessage(this));
                }
            }
        }
    }
}
