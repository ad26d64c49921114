/*
 * A search box that waits for a pause in typing, asks the subclass for autocomplete suggestions
 * and results, and lists them in a drop-down popup under the text field. Each text change cancels
 * the pending timer and starts a new one; the timer callback runs both lookups off the UI thread,
 * then moves to the UI thread to set the completion text shown behind the typed text, fill the
 * popup and size it, and blocks until that work finishes. A global layout listener tracks the
 * visible screen height, both to detect the soft keyboard and to limit the popup to the space
 * below the field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Platform.Droid.Platform;
using System.Windows.Input;
using Activity = Android.App.Activity;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Droid.Views
{
    public abstract class AutocompleteSearch : RelativeLayout, View.IOnTouchListener, ViewTreeObserver.IOnGlobalLayoutListener
    {
        bool _keyboardOpen;
        int _visibleDisplayFrameHeight;
        int _phoneWidth;
        Mobile.Infrastructure.Timer _timer;
        protected bool _isPhone;
        /// <summary>
        /// -1 means no baseline yet; afterwards it holds the smallest gap seen between root height
        /// and visible frame height, which is taken as the state with the keyboard closed.
        /// </summary>
        int _extraScreenHeight = -1;
        int _keyboardHeight = -1;

        protected EditText _searchEditText;
        protected TextView _behindSuggestionTextView;
        protected ImageView _cancelButton;
        protected AutocompleteSearchResultsPopup _searchResultsPopup;

        public virtual int LayoutId { get; } = Resource.Layout.AutocompleteSearch;

        /// <summary>
        /// Caps how many suggestions go into the popup; zero or less also turns off the inline
        /// completion.
        /// </summary>
        public int NumberOfAutocompleteSuggestions { get; set; } = 3;
        /// <summary>
        /// Searches run only when the trimmed text has at least this many characters.
        /// </summary>
        public int MinNumberOfLettersToSearch { get; set; } = 2;
        /// <summary>
        /// Width used for the popup on devices that are not phones; phones use the full display
        /// width.
        /// </summary>
        public int PopupWidth { get; set; } = 800;
        public int DelayForSearching { get; set; } = 300;

        /// <summary>
        /// Only the first NumberOfAutocompleteSuggestions items are used, and the first item also
        /// drives the inline completion.
        /// </summary>
        public abstract Task<IEnumerable<string>> GetAutocompleteSuggestionsAsync(string enteredText);
        /// <summary>
        /// The returned collection is enumerated directly, so a null result raises inside the timer
        /// callback, where it is swallowed and the popup stays as it was.
        /// </summary>
        public abstract Task<IEnumerable> GetResultsAsync(string enteredText);

        public AutocompleteSearch(Context context) : this(context, null)
        {
        }

        /// <summary>
        /// _isPhone and _phoneWidth must be set before Initialize, because Initialize sizes the
        /// popup from them.
        /// </summary>
        public AutocompleteSearch(Context context, IAttributeSet attr) : base(context, attr)
        {
            LayoutInflater.FromContext(Context).Inflate(LayoutId, this);

            var deviceInfo = IoC.Resolve<IDeviceInfo>();
            _isPhone = deviceInfo.HardwareType == Mobile.Infrastructure.DeviceHardware.DroidPhone ||
                        deviceInfo.HardwareType == Mobile.Infrastructure.DeviceHardware.DroidPhoneSimulator;

            if (_isPhone)
            {
                var display = new DisplayMetrics();
                var topActivity = IoC.Resolve<IMvxAndroidCurrentTopActivity>();
                topActivity.Activity.WindowManager.DefaultDisplay.GetMetrics(display);
                _phoneWidth = display.WidthPixels;
            }

            Initialize();
        }

        /// <summary>
        /// This constructor neither inflates the layout nor calls Initialize, so the view fields
        /// and the popup stay null.
        /// </summary>
        public AutocompleteSearch(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Forwards to the popup, so it only works between Initialize and OnDetachedFromWindow,
        /// which sets the popup to null.
        /// </summary>
        public Type AutocompleteSuggestionCellType
        {
            get { return _searchResultsPopup.AutocompleteSuggestionCellType; }
            set { _searchResultsPopup.AutocompleteSuggestionCellType = value; }
        }

        public int AutocompleteSuggestionTemplateId
        {
            get { return _searchResultsPopup.AutocompleteSuggestionTemplateId; }
            set { _searchResultsPopup.AutocompleteSuggestionTemplateId = value; }
        }

        public ICommand SelectResultCommand { get; set; }

        public View NoResultsView
        {
            get { return _searchResultsPopup.NoResultsView; }
            set
            {
                // Null is ignored and the current view is kept.
                if (value != null)
                {
                    _searchResultsPopup.NoResultsView = value;
                }
            }
        }

        public void RegisterResultCell(Type resultType, Type resultCellType, int resultTemplateId)
        {
            _searchResultsPopup.RegisterResultCell(resultType, resultCellType, resultTemplateId);
        }

        protected virtual void Initialize()
        {
            _behindSuggestionTextView = FindViewById<TextView>(Resource.Id.behindSuggestionTextView);
            _behindSuggestionTextView.TextSize = 20;

            _searchEditText = FindViewById<EditText>(Resource.Id.searchEditText);

            _searchEditText.TextChanged += OnSearchEditTextTextChanged;
            _searchEditText.FocusChange += OnSearchEditTextFocusChange;
            _searchEditText.Click += OnSearchEditTextClick;
            _searchEditText.EditorAction += OnSearchEditTextEditorAction;

            _searchEditText.TextSize = 20;
            _searchEditText.ClearFocus();
            _searchEditText.HideKeyboard();

            _searchEditText.Focusable = true;

            _cancelButton = FindViewById<ImageView>(Resource.Id.cancelButton);
            _cancelButton.Click += OnCancelButtonClicked;

            _searchResultsPopup = new AutocompleteSearchResultsPopup(Context, _isPhone ? _phoneWidth : PopupWidth);
            // Routes the popup's touches to OnTouch, where taps outside it are handled.
            _searchResultsPopup.SetTouchInterceptor(this);
            _searchResultsPopup.SuggestionSelectedAction = OnSuggestionSelected;
            _searchResultsPopup.ResultSelectedAction = OnResultSelected;

            // Registered on the root view's tree, so OnGlobalLayout runs on layout changes
            // anywhere in the window, including when the keyboard appears.
            RootView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
        }

        void DismissPopup()
        {
            _searchResultsPopup.Dismiss();
        }

        void ShowPopup()
        {
            if (!_searchResultsPopup.IsShowing)
            {
                _searchResultsPopup.ShowAsDropDown(_searchEditText, 0, 0);
            }
        }

        /// <summary>
        /// The space left below the field is the visible frame height minus the field's screen top
        /// minus its height: a frame of 1800 with the field at y 300 and 100 high leaves 1400,
        /// which the popup turns into its total height.
        /// </summary>
        void UpdatePopupHeight()
        {
            int[] location = new int[2];
            _searchEditText.GetLocationOnScreen(location);

            int remainingScreenHeight = _visibleDisplayFrameHeight - location[1] - _searchEditText.Height;
            int totalHeight = _searchResultsPopup.GetTotalHeight(remainingScreenHeight);

            _searchResultsPopup.Update(_searchEditText, _isPhone ? _phoneWidth : PopupWidth, totalHeight);
        }

        void OnSuggestionSelected(string suggestion)
        {
            _searchEditText.Text = suggestion;

            // The caret is placed after the text change has been processed; setting the text also
            // starts a new search through TextChanged.
            _searchEditText.Post(() =>
            {
                _searchEditText.SetSelection(suggestion.Length);
            });
        }

        /// <summary>
        /// Clearing the text fires TextChanged, which dismisses the popup and empties its results,
        /// because the text is now below the minimum length.
        /// </summary>
        void OnResultSelected(object result)
        {
            SelectResultCommand?.Execute(result);

            _searchEditText.Text = String.Empty;
            _behindSuggestionTextView.Text = String.Empty;

            _searchEditText.HideKeyboard();
        }

        void OnSearchEditTextEditorAction(object sender, TextView.EditorActionEventArgs e)
        {

        }

        void OnSearchEditTextClick(object sender, EventArgs e)
        {
            if (_searchEditText.Text != null && _searchEditText.Text.Trim().Length >= MinNumberOfLettersToSearch)
            {
                ShowPopup();
            }
        }

        void OnSearchEditTextFocusChange(object sender, FocusChangeEventArgs e)
        {
            // When focus is lost with enough text typed, the popup is left as it is.
            if (_searchEditText.Text == null || _searchEditText.Text.Trim().Length < MinNumberOfLettersToSearch)
            {
                DismissPopup();
                return;
            }

            if (e.HasFocus)
            {
                ShowPopup();
            }
        }

        void OnSearchEditTextTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Debounce: any search still waiting or running is cancelled before anything else
            // happens.
            _timer?.Cancel();

            _behindSuggestionTextView.Text = String.Empty;

            if (_searchEditText.Text == null || _searchEditText.Text.Trim().Length < MinNumberOfLettersToSearch)
            {
                DismissPopup();
                // Results are emptied so that a later ShowPopup cannot display matches for older
                // text.
                _searchResultsPopup.Results = new List<object>();
                return;
            }

            var enteredText = _searchEditText.Text;

            // The captured text is passed as the timer state so the callback can later check that
            // the field still holds the same text.
            _timer = new Mobile.Infrastructure.Timer(async (object state) =>
            {
                var textInTimer = state as string;

                try
                {
                    IEnumerable<string> autoCompleteSuggestions = null;

                    var resultsList = new List<object>();

                    //Retrieve autocomplete
                    autoCompleteSuggestions = await GetAutocompleteSuggestionsAsync(textInTimer);

                    if (autoCompleteSuggestions != null)
                    {
                        resultsList.AddRange(autoCompleteSuggestions.Take(NumberOfAutocompleteSuggestions));
                    }

                    // Checked after each await so that a search replaced by newer typing stops
                    // before touching the UI.
                    if (_timer.IsCancellationRequested)
                    {
                        return;
                    }

                    //Retrieve results
                    var results = await GetResultsAsync(textInTimer);
                    resultsList.AddRange(results.Cast<object>());

                    if (_timer.IsCancellationRequested)
                    {
                        return;
                    }

                    // The timer thread waits on this event until the UI-thread block has finished;
                    // every exit path of that block signals it, or the wait would never end.
                    var runOnUiThreadDoneEvent = new AutoResetEvent(false);

                    ((Activity)Context).RunOnUiThread(() =>
                    {
                        if (_timer.IsCancellationRequested)
                        {
                            runOnUiThreadDoneEvent.Set();
                            return;
                        }

                        // Drops the results if the text was edited after this search started.
                        if (_searchEditText.Text != textInTimer)
                        {
                            runOnUiThreadDoneEvent.Set();
                            return;
                        }

                        //Add autocomplete text at the end
                        if ((autoCompleteSuggestions != null) && (autoCompleteSuggestions.Any()) && (NumberOfAutocompleteSuggestions > 0))
                        {
                            var firstSuggestion = autoCompleteSuggestions.FirstOrDefault();

                            // Case-insensitive prefix match; the suffix keeps the suggestion's
                            // casing: typed "lon" with suggestion "London" gives remaining "don"
                            // and behind text "london".
                            if (firstSuggestion.ToLower().StartsWith(_searchEditText.Text.ToLower()))
                            {
                                var remainingText = firstSuggestion.Substring(textInTimer.Length);
                                _behindSuggestionTextView.Text = _searchEditText.Text + remainingText;
                            }
                        }

                        if (_timer.IsCancellationRequested)
                        {
                            runOnUiThreadDoneEvent.Set();
                            return;
                        }

                        _searchResultsPopup.Results = resultsList;

                        if (_timer.IsCancellationRequested)
                        {
                            runOnUiThreadDoneEvent.Set();
                            return;
                        }

                        ShowPopup();
                        UpdatePopupHeight();

                        runOnUiThreadDoneEvent.Set();
                    });

                    runOnUiThreadDoneEvent.WaitOne();
                    runOnUiThreadDoneEvent.Dispose();
                }
                catch (Exception)
                {
                }
            }, enteredText, DelayForSearching);
        }

        /// <summary>
        /// Clearing the text fires TextChanged, which also dismisses the popup.
        /// </summary>
        void OnCancelButtonClicked(object sender, EventArgs e)
        {
            _searchEditText.Text = String.Empty;
            _behindSuggestionTextView.Text = String.Empty;

            _searchEditText.HideKeyboard();
        }

        /// <summary>
        /// After this the popup is disposed and null, so the properties and methods that forward to
        /// it cannot be used again.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            _timer?.Cancel();

            RootView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);

            _searchEditText.HideKeyboard();

            _searchEditText.ClearFocus();
            _searchEditText.Focusable = false;

            _searchResultsPopup.Dismiss();
            _searchResultsPopup.Dispose();
            _searchResultsPopup = null;

            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// Handlers are detached only when disposing from managed code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_searchEditText != null)
                {
                    _searchEditText.TextChanged -= OnSearchEditTextTextChanged;
                    _searchEditText.FocusChange -= OnSearchEditTextFocusChange;
                    _searchEditText.Click -= OnSearchEditTextClick;
                    _searchEditText.EditorAction -= OnSearchEditTextEditorAction;
                }

                if (_cancelButton != null)
                {
                    _cancelButton.Click -= OnCancelButtonClicked;
                }

                RootView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// For a touch outside the popup: a point inside this control's screen rectangle is
        /// consumed, as is a raw (0,0) point while the keyboard is open; any other point clears
        /// focus, hides the keyboard and returns false so it is not consumed here.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Outside)
            {
                int[] location = new int[2];
                this.GetLocationOnScreen(location);

                Rect rect = new Rect(location[0], location[1], location[0] + this.Width, location[1] + this.Height);

                if (rect.Contains((int)e.RawX, (int)e.RawY))
                {
                    return true;
                }

                if (_keyboardOpen && (e.RawX == 0) && (e.RawY == 0))
                {
                    return true;
                }

                _searchEditText.ClearFocus();
                _searchEditText.HideKeyboard();

                return false;
            }

            return false;
        }

        /// <summary>
        /// For example, with a root 2000 high and a visible frame of 1900, the first call sets the
        /// baseline to 100; a frame of 1200 then gives 800, marking the keyboard open with a height
        /// of 700; a later gap of 100 or less resets the baseline and marks it closed.
        /// </summary>
        public void OnGlobalLayout()
        {
            Rect rect = new Rect();
            RootView.GetWindowVisibleDisplayFrame(rect);

            int screenHeight = RootView.RootView.Height;
            _visibleDisplayFrameHeight = rect.Height();

            int extraScreenHeight = screenHeight - _visibleDisplayFrameHeight;

            if (_extraScreenHeight == -1)
            {
                _extraScreenHeight = extraScreenHeight;
            }
            else if (extraScreenHeight <= _extraScreenHeight)
            {
                _extraScreenHeight = extraScreenHeight;
                _keyboardOpen = false;
            }
            else if (extraScreenHeight > _extraScreenHeight)
            {
                _keyboardHeight = extraScreenHeight - _extraScreenHeight;
                _keyboardOpen = true;
            }

            UpdatePopupHeight();
        }
    }
}
