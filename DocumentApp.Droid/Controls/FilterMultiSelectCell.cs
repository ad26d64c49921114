/*
 * A reusable list cell for one multi-select filter item. Bindings copy the item's Label into the
 * title and route changes of Selected and Disabled into the ItemSelected and ItemDisabled setters.
 * Both setters ignore the bound value and read the view model again to set the checked and
 * unchecked icons and the title colour. Disabled styling takes precedence over selected styling,
 * and phones get black text, dimmed to 40% opacity when the item is disabled.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls
{
    public class FilterMultiSelectCell : MvxListItemReusableView<MultiSelectItem>
    {
        private readonly ImageView _imgChecked;
        private readonly ImageView _imgDefault;
        private readonly TextView _lblTitle;
        private readonly PRITEVIK.Mobile.Infrastructure.Contracts.IDeviceInfo _deviceInfo;

        public FilterMultiSelectCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId)
            : base(context, layoutInflater, dataContext, parent, templateId)
        {
            // Resolved before the bindings are applied, because applying them can reach
            // UpdateTextStateColor, which calls IsPhone.
            _deviceInfo = PRITEVIK.Mobile.Inversion.IoC.Resolve<PRITEVIK.Mobile.Infrastructure.Contracts.IDeviceInfo>();

            _imgChecked = Content.FindViewById<ImageView>(Resource.Id.filter_ItemSelected);
            _imgDefault = Content.FindViewById<ImageView>(Resource.Id.filter_ItemUnselected);
            _lblTitle = Content.FindViewById<TextView>(Resource.Id.filterItemTitle);

            // The bindings target this cell's own properties, so each change of Selected or
            // Disabled reruns the matching setter.
            var set = this.CreateBindingSet<FilterMultiSelectCell, MultiSelectItem>();
            set.Bind(_lblTitle).For(l => l.Text).To(m => m.Label);
            set.Bind(this).For(m => m.ItemSelected).To(p => p.Selected);
            set.Bind(this).For(m => m.ItemDisabled).To(p => p.Disabled);
            set.Apply();
        }

        /// <summary>
        /// A phone simulator counts as a phone, so the simulator shows the same colours as a
        /// device.
        /// </summary>
        private bool IsPhone()
        {
            return _deviceInfo.HardwareType == PRITEVIK.Mobile.Infrastructure.DeviceHardware.DroidPhone ||
                   _deviceInfo.HardwareType == PRITEVIK.Mobile.Infrastructure.DeviceHardware.DroidPhoneSimulator;
        }

        /// <summary>
        /// The getter reads the view model. The setter discards the bound value and only repaints
        /// the title.
        /// </summary>
        public bool ItemDisabled
        {
            get { return ViewModel != null && ViewModel.Disabled; }
            set { UpdateTextStateColor(); }
        }

        /// <summary>
        /// Priority example: an item that is both Disabled and Selected takes the disabled branch.
        /// On a phone it shows black text at alpha 0.4; on other hardware it shows
        /// FilterDisabledItem.
        /// </summary>
        private void UpdateTextStateColor()
        {
            // Returns early while no view model is bound yet, so bindings that fire before data
            // arrives change nothing.
            if (ViewModel == null || _lblTitle == null)
                return;

            if (ViewModel != null && ViewModel.Disabled)
            {
                if (IsPhone())
                {
                    _lblTitle.SetTextColor(Color.Black);
                    _lblTitle.Alpha = 0.4f;
                }
                else
                {
                    _lblTitle.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.FilterDisabledItem);
                }
            }
            else
            {
                if (ViewModel != null && ViewModel.Selected)
                {
                    // Alpha is reset here, so a cell going straight from disabled to selected
                    // on a phone does not keep alpha 0.4.
                    _lblTitle.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.FilterSelectedItem);
                    _lblTitle.Alpha = 1.0f;
                }
                else
                {
                    _lblTitle.SetTextColor(IsPhone() ? Color.Black : BaseAppearances<Fonts, Colors>.Colors.FilterDefaultItem);
                    _lblTitle.Alpha = 1.0f;
                }
            }
        }

        /// <summary>
        /// The getter reads the view model. The setter ignores the incoming value and uses
        /// ViewModel.Selected instead.
        /// </summary>
        public bool ItemSelected
        {
            get
            {
                return ViewModel != null && ViewModel.Selected;
            }
            set
            {
                if (_imgChecked != null && ViewModel != null)
                {
                    // The two icons are set to opposite visibility, so exactly one of them shows.
                    _imgChecked.Visibility = ViewModel.Selected ? ViewStates.Visible : ViewStates.Invisible;
                    _imgDefault.Visibility = !ViewModel.Selected ? ViewStates.Visible : ViewStates.Invisible;
                }
                // Called on every selection change, because the selected state also decides the
                // title colour.
                UpdateTextStateColor();
            }
        }

    }
}
