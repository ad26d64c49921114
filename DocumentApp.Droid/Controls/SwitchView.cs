/*
 * A two-option toggle built from two text views: the selected one is shown dark on a selected
 * background, the other light with no background. It starts on LEFT, the enum's default value. A
 * click on the unselected side first restyles both views, then flips the stored selection and
 * raises SelectionChanged with the new side. Clicking the side that is already selected does
 * nothing and raises no event.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using System;

namespace DocumentApp.Droid.Controls
{
    public class SwitchView : LinearLayout
    {
        private readonly TextView _leftText;
        private readonly TextView _rightText;
        private readonly Color LightColor = BaseAppearances<Fonts, Colors>.Colors.PdfGridTextLight;
        private readonly Color DarkColor = BaseAppearances<Fonts, Colors>.Colors.PdfGridTextDark;
        private SelectedView _selectedView;

        public SwitchView(Context context)
            : this(context, null)
        {
        }

        public SwitchView(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public SwitchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.switch_view, this, true);
            _leftText = FindViewById<TextView>(Resource.Id.switch_left_text);
            _rightText = FindViewById<TextView>(Resource.Id.switch_right_text);

            // Styles the left side as selected to match the initial LEFT value of _selectedView;
            // the right side keeps its layout styling until the first switch.
            _leftText.SetTextColor(DarkColor);
            _leftText.SetBackgroundResource(Resource.Drawable.switch_selected);
            _leftText.Click += OnItemClicked;
            _rightText.Click += OnItemClicked;
        }

        private void OnItemClicked(object sender, EventArgs e)
        {
            // Comparing with 0 tests for LEFT, the enum's first value.
            if ((_selectedView == 0 && sender == _leftText) || (_selectedView == SelectedView.RIGHT && sender == _rightText))
                return;

            // Restyling runs before the flip, so it reads the old selection. For example, with
            // LEFT stored and the right side clicked, the right view turns dark and the left one
            // light.
            OnSelectedViewChange();
            // With only two values, each accepted click toggles between LEFT and RIGHT.
            _selectedView = (_selectedView == 0) ? SelectedView.RIGHT : SelectedView.LEFT;
            SelectionChanged?.Invoke(this, _selectedView);
        }

        public event EventHandler<SelectedView> SelectionChanged;

        public SelectedView CurrentSelectedView => _selectedView;

        public string TextLeft { get => _leftText.Text; set => _leftText.Text = value; }

        public string TextRight { get => _rightText.Text; set => _rightText.Text = value; }

        private void OnSelectedViewChange()
        {
            var selected = _selectedView == SelectedView.RIGHT ? _leftText : _rightText;
            var unselected = (selected == _leftText) ? _rightText : _leftText;

            selected.SetTextColor(DarkColor);
            selected.SetBackgroundResource(Resource.Drawable.switch_selected);
            unselected.SetTextColor(LightColor);
            unselected.SetBackgroundDrawable(null);
        }

        public enum SelectedView
        {
            LEFT,
            RIGHT
        }
    }
}
