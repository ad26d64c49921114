/*
 * A RelativeLayout that inflates a search layout and wraps its text field, cancel icon, search
 * icon and spinner. Submitting new non-empty text from the keyboard stores it in SearchedText,
 * swaps the search icon for a rotating spinner, raises OnSearch and runs SearchCommand. Callers
 * then call SearchFinished to stop the spinner. When the text becomes empty, by typing or through
 * the cancel icon, the control resets SearchedText, stops the spinner, raises OnCancel and runs
 * CancelCommand. Only the (Context, IAttributeSet) constructor runs Initialize, and every member
 * that touches _editText depends on it.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Infrastructure;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Converters;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Droid.Extensions;

namespace DocumentApp.Droid.Controls
{
    public class CustomSearchBox : RelativeLayout
    {

        #region Events

        public event EventHandler OnCancel;

        public event EventHandler<string> OnSearch;

        public event EventHandler SearchedTextChanged;

        #endregion

        #region Properties

        private EditText _editText;

        protected ImageView _imgCancel;

        private ImageView _imgSearch;

        private ImageView _imgSpinner;

        private string _placeHolder;

        private string _searchedText;

        /// <summary>
        /// True while the field holds no text. It reads _editText, so it needs Initialize to have
        /// run.
        /// </summary>
        public bool CanHide => Text.IsEmpty();

        public IMvxCommand CancelCommand { get; set; }

        /// <summary>
        /// Reports the focus of the inner text field, not of the layout itself.
        /// </summary>
        public override bool IsFocused => _editText.IsFocused;

        /// <summary>
        /// Once the text field exists, the getter reads its Hint; before that, it returns the
        /// stored field. The setter always keeps the stored field up to date as well.
        /// </summary>
        public string PlaceHolder
        {
            get
            {
                return _editText != null ? _editText.Hint : _placeHolder;
            }
            set
            {
                if (_editText != null)
                {
                    _editText.Hint = value;
                }
                _placeHolder = value;
            }
        }

        public MvxCommand<string> SearchCommand { get; set; }

        public String Text
        {
            get
            {
                return _editText.Text;
            }
            set
            {
                _editText.Text = value;
            }
        }

        /// <summary>
        /// The last submitted or externally set query. The editor-action handler compares it with
        /// Text so that an unchanged query is not searched twice.
        /// </summary>
        public String SearchedText
        {
            get
            {
                return this._searchedText;
            }
            set
            {
                this._searchedText = value;
                // Before Initialize has found the text field, only the backing field is stored.
                // The Initialize call that sets it to empty relies on this.
                if (this._editText != null)
                {
                    // The text is written only when it differs, so that setting the same query
                    // does not raise TextChanged again.
                    if (!this.Text.Equals(this._searchedText))
                    {
                        this.Text = this._searchedText;
                    }
                }
                // Raised on every set, even when the value is unchanged.
                this.SearchedTextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Runtime constructor for an existing Java object. It does not call Initialize, so the
        /// view fields stay null on this path.
        /// </summary>
        public CustomSearchBox(IntPtr javeReference, JniHandleOwnership transfer)
            : base(javeReference, transfer)
        {
        }

        public CustomSearchBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        /// <summary>
        /// Clears focus from the inner field first, because that field, not the layout, is the view
        /// that actually holds focus.
        /// </summary>
        public override void ClearFocus()
        {
            _editText.ClearFocus();
            base.ClearFocus();
        }

        public void HideKeyboard()
        {
            InputMethodManager imm = Context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm.HideSoftInputFromWindow(_editText.WindowToken, 0);
        }

        public bool RequestFocusOnTextBox()
        {
            return _editText.RequestFocus();
        }

        /// <summary>
        /// Public so that callers can stop the spinner once results arrive.
        /// </summary>
        public void SearchFinished()
        {
            ShowLoading(false);
        }

        /// <summary>
        /// Order matters here. SearchedText is set while _editText is still null, so it only stores
        /// the value. The layout must be inflated before FindViewById can find the child views that
        /// the handlers below use.
        /// </summary>
        private void Initialize()
        {
            // init string
            SearchedText = string.Empty;

            View.Inflate(Context, Resource.Layout.search_box, this);

            // config layout
            RelativeLayout.LayoutParams mainContainerLayoutParams = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            mainContainerLayoutParams.AddRule(LayoutRules.AlignParentLeft);
            mainContainerLayoutParams.AddRule(LayoutRules.AlignParentRight);
            mainContainerLayoutParams.AddRule(LayoutRules.AlignParentTop);
            mainContainerLayoutParams.AddRule(LayoutRules.AlignParentBottom);

            // init views
            _editText = FindViewById<EditText>(Resource.Id.txtSearch);
            _editText.InputType = InputTypes.TextFlagNoSuggestions | InputTypes.TextFlagMultiLine;
            _editText.SetTextColor(BaseAppearances<Fonts, Colors>.Colors.SearchBarText);

            _editText.SetFont(BaseAppearances<Fonts, Colors>.Fonts.PDFSearchResultsDetails.Value, TypefaceStyle.Normal);
            _editText.Hint = PlaceHolder;
            _imgCancel = FindViewById<ImageView>(Resource.Id.imgCancel);
            _imgSpinner = FindViewById<ImageView>(Resource.Id.imgSpinner);
            _imgSearch = FindViewById<ImageView>(Resource.Id.imgSearch);

            // add events


            _editText.FocusChange += (s, e)=> OnFocusChange(e);

            // Any edit that leaves the field empty counts as a cancel. Resetting SearchedText lets
            // the same query be submitted again later.
            _editText.TextChanged += (s, e) =>
            {
                // The cancel icon is shown only while there is text to clear.
                _imgCancel.Visibility = Text.IsEmpty() ? ViewStates.Invisible : ViewStates.Visible;
                if (Text.IsEmpty())
                {
                    SearchedText = string.Empty;
                    SearchFinished();
                    OnCancel?.Invoke(this, EventArgs.Empty);

                    if (CancelCommand != null)
                        CancelCommand.Execute();
                }

            };

            _editText.EditorAction += (s,e) =>
            {
                // Unspecified has the value 0, which is also the action ID Android reports for a
                // hardware Enter key, so both that key and the keyboard's Search action submit.
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Search || e.ActionId == Android.Views.InputMethods.ImeAction.Unspecified)
                {
                    if (Text.IsNotEmpty())
                    {
                        // Repeat guard: submitting "cat" twice runs one search, until the text
                        // changes or is cleared. The null check is needed because the SearchedText
                        // setter accepts null.
                        if (this.SearchedText == null || !SearchedText.Equals(Text))
                        {
                            // SearchedText is updated before OnSearch is raised, so handlers
                            // already see the new query.
                            SearchedText = Text;
                            SearchStarted();
                            OnSearch?.Invoke(s, Text);
                            // The keyboard is hidden only when a SearchCommand is set. If only
                            // OnSearch has subscribers, the keyboard stays open.
                            if (SearchCommand != null)
                            {
                                HideKeyboard();
                                SearchCommand.Execute(Text);
                            }
                        }
                    }
                }
            };


            // Clearing Text drives the cancel path in the TextChanged handler. Focus is then
            // returned to the field so that a new query can be typed.
            _imgCancel.Click += (s, e) =>
            {
                this.SearchedText = string.Empty;
                this.Text = string.Empty;
                this._editText.RequestFocus();
            };
        }

        /// <summary>
        /// Virtual so subclasses can change keyboard behaviour. Gaining focus toggles the soft
        /// keyboard with an implicit request, and losing focus hides it using the field's window
        /// token.
        /// </summary>
        protected virtual void OnFocusChange(View.FocusChangeEventArgs e)
        {
            InputMethodManager imm = Context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (e.HasFocus)
            {
                imm.ToggleSoftInput(ShowFlags.Implicit, 0);
            }
            else
            {
                imm.HideSoftInputFromWindow(_editText.WindowToken, 0);
            }
        } 

        #endregion

        #region Search Event Visual Feedback

        public void SearchStarted()
        {
            ShowLoading(true);

        }

        /// <summary>
        /// Records whether the spinner should be running, so that UpdateState can restart it.
        /// </summary>
        private bool _inProgress = false;

        private Animation _animation;

        private void ShowLoading(bool show)
        {
            _inProgress = show;
            // The animation is loaded again if it was never loaded or if its Java peer has been
            // released (zero handle).
            if(_animation == null || _animation.Handle == IntPtr.Zero)
            {
                _animation = AnimationUtils.LoadAnimation(Context, Resource.Animation.rotate_clockwise);
            }
            if (show)
            {
                _imgSearch.Visibility = ViewStates.Invisible;
                _imgSpinner.Visibility = ViewStates.Visible;

                // Reset so the rotation restarts from its beginning instead of continuing from a
                // previous run.
                _animation.Reset();
                _imgSpinner.StartAnimation(_animation);
            }
            else
            {
                _imgSpinner.ClearAnimation();
                _imgSpinner.Visibility = ViewStates.Invisible;
                _imgSearch.Visibility = ViewStates.Visible;
            }
        } 
        #endregion

        #region Target Save

        /// <summary>
        /// Restarts the spinner's rotation only while a search is in progress; otherwise it does
        /// nothing. When _inProgress is true, ShowLoading(true) has already loaded _animation.
        /// </summary>
        public void UpdateState()
        {
            if (_inProgress)
            {
                _animation.Reset();
                _imgSpinner.StartAnimation(_animation);
            }
        }

        #endregion
    }
}
