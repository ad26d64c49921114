using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace PRITEVIK.Mobile.Droid.Views.PopupWindows
{
	/// <summary>
	/// The drop-down under an autocomplete search box: one list of the suggestions (strings) then
	/// the results, each shown in the cell registered for its type; or NoResultsView when there is
	/// nothing to show. It takes no focus, so typing goes on in the search box.
	/// </summary>
	public class AutocompleteSearchResultsPopup : PopupWindow, IMvxLayoutInflaterHolder
	{
		private readonly Context _context;
		private readonly ListView _listView;
		private readonly FrameLayout _noResultsLayout;
		private readonly ResultsAdapter _adapter;
		private readonly Dictionary<Type, ResultCell> _resultCells = new Dictionary<Type, ResultCell>();
		private readonly Dictionary<int, View> _measureViews = new Dictionary<int, View>();
		private View _noResultsView;
		private IList<object> _results = new List<object>();

		public AutocompleteSearchResultsPopup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public AutocompleteSearchResultsPopup(Context context, int width) : base(context)
		{
			_context = context;
			Width = width;
			Height = ViewGroup.LayoutParams.WrapContent;

			var root = new LinearLayout(context) { Orientation = Orientation.Vertical };

			_listView = new ListView(context) { Id = Resource.Id.searchListView };
			_noResultsLayout = new FrameLayout(context) { Id = Resource.Id.noResultsLayout, Visibility = ViewStates.Gone };
			root.AddView(_listView, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
			root.AddView(_noResultsLayout, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

			_adapter = new ResultsAdapter(this, new MvxAndroidBindingContext(context, this));
			_listView.Adapter = _adapter;
			_listView.ItemClick += OnItemClick;

			ContentView = root;
			SetBackgroundDrawable(new ColorDrawable(Color.White));
			Focusable = false;
			OutsideTouchable = true;
		}

		public LayoutInflater LayoutInflater
		{
			get { return LayoutInflater.From(_context); }
		}

		/// <summary>
		/// Cell (an IMvxListItemView made with (Context, IMvxLayoutInflaterHolder, object, ViewGroup,
		/// int)) and template of the suggestions; with no template a suggestion shows as plain text.
		/// </summary>
		public Type AutocompleteSuggestionCellType { get; set; }

		public int AutocompleteSuggestionTemplateId { get; set; }

		public Action<string> SuggestionSelectedAction { get; set; }

		public Action<object> ResultSelectedAction { get; set; }

		/// <summary>
		/// Shown instead of the list when there are no suggestions or results.
		/// </summary>
		public View NoResultsView
		{
			get { return _noResultsView; }
			set
			{
				_noResultsLayout.RemoveAllViews();
				_noResultsView = value;

				if (value != null)
				{
					(value.Parent as ViewGroup)?.RemoveView(value);
					_noResultsLayout.AddView(value);
				}

				UpdateNoResultsVisibility();
			}
		}

		/// <summary>
		/// The suggestions (strings) followed by the results.
		/// </summary>
		public IList<object> Results
		{
			get { return _results; }
			set
			{
				_results = value ?? new List<object>();
				_adapter.ItemsSource = _results;
				UpdateNoResultsVisibility();
			}
		}

		/// <summary>
		/// Results of resultType (or of a type derived from it) are shown in a resultCellType cell
		/// inflated from resultTemplateId; results of no registered type show as plain text.
		/// </summary>
		public void RegisterResultCell(Type resultType, Type resultCellType, int resultTemplateId)
		{
			_resultCells[resultType] = new ResultCell(resultCellType, resultTemplateId);
		}

		/// <summary>
		/// The height the popup needs for all its rows (or the no-results view), but no more than
		/// the space left on screen.
		/// </summary>
		public int GetTotalHeight(int remainingScreenHeight)
		{
			var widthSpec = View.MeasureSpec.MakeMeasureSpec(Width, MeasureSpecMode.Exactly);
			var heightSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
			int height = 0;

			if (_adapter.Count == 0)
			{
				if (_noResultsView != null)
				{
					_noResultsLayout.Measure(widthSpec, heightSpec);
					height = _noResultsLayout.MeasuredHeight;
				}
			}
			else
			{
				// Rows are measured through one reused view per cell type, as the list makes them.
				for (int position = 0; position < _adapter.Count && height < remainingScreenHeight; position++)
				{
					int viewType = _adapter.GetItemViewType(position);
					View cached;
					_measureViews.TryGetValue(viewType, out cached);

					var row = _adapter.GetView(position, cached, _listView);
					_measureViews[viewType] = row;

					row.Measure(widthSpec, heightSpec);
					height += row.MeasuredHeight + _listView.DividerHeight;
				}

				height += _listView.PaddingTop + _listView.PaddingBottom;
			}

			return Math.Max(0, Math.Min(height, remainingScreenHeight));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _listView != null)
			{
				_listView.ItemClick -= OnItemClick;
				_adapter.ItemsSource = null;

				foreach (var view in _measureViews.Values)
				{
					(view.Tag as IDisposable)?.Dispose();
				}

				_measureViews.Clear();
			}

			base.Dispose(disposing);
		}

		private void UpdateNoResultsVisibility()
		{
			bool empty = _results.Count == 0;
			_listView.Visibility = empty ? ViewStates.Gone : ViewStates.Visible;
			_noResultsLayout.Visibility = empty && _noResultsView != null ? ViewStates.Visible : ViewStates.Gone;
		}

		private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var item = _adapter.GetRawItem(e.Position);
			var suggestion = item as string;

			if (suggestion != null)
			{
				SuggestionSelectedAction?.Invoke(suggestion);
			}
			else if (item != null)
			{
				ResultSelectedAction?.Invoke(item);
			}
		}

		/// <summary>
		/// The registered cell of the item's type or of its nearest registered base type.
		/// </summary>
		private ResultCell CellFor(object item)
		{
			if (item is string)
			{
				return new ResultCell(AutocompleteSuggestionCellType, AutocompleteSuggestionTemplateId);
			}

			for (var type = item?.GetType(); type != null; type = type.BaseType)
			{
				ResultCell cell;
				if (_resultCells.TryGetValue(type, out cell))
				{
					return cell;
				}
			}

			return new ResultCell(null, 0);
		}

		private struct ResultCell
		{
			public ResultCell(Type cellType, int templateId)
			{
				CellType = cellType;
				TemplateId = templateId;
			}

			public Type CellType { get; }

			public int TemplateId { get; }
		}

		private class ResultsAdapter : MvxAdapter
		{
			private readonly AutocompleteSearchResultsPopup _popup;

			public ResultsAdapter(AutocompleteSearchResultsPopup popup, IMvxAndroidBindingContext bindingContext)
				: base(popup._context, bindingContext)
			{
				_popup = popup;
			}

			/// <summary>
			/// Suggestions, plain-text results, then one type per registered cell.
			/// </summary>
			public override int ViewTypeCount
			{
				get { return 2 + _popup._resultCells.Count; }
			}

			public override int GetItemViewType(int position)
			{
				var item = GetRawItem(position);

				if (item is string)
				{
					return 0;
				}

				var templateId = _popup.CellFor(item).TemplateId;
				if (templateId == 0)
				{
					return 1;
				}

				var registered = _popup._resultCells.Values.Select(c => c.TemplateId).Distinct().ToList();
				return 2 + registered.IndexOf(templateId);
			}

			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				return GetView(position, convertView, parent, _popup.CellFor(GetRawItem(position)).TemplateId);
			}

			protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
			{
				var cellType = _popup.CellFor(dataContext).CellType;

				if (cellType == null)
				{
					return base.CreateBindableView(dataContext, parent, templateId);
				}

				return (IMvxListItemView)Activator.CreateInstance(cellType, Context, BindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
			}
		}
	}
}
