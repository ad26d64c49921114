#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("Mediathek.Droid.Resource", IsApplication=true)]

namespace Mediathek.Droid {
	
	
	/// <summary>
	/// The resource kinds the other pieces of this class leave out (anim, attr, style), the Styleable fields whose
	/// arrays Resource.5 assigns, and the copy of the app's ids into the library Resource classes.
	/// </summary>
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::PRITEVIK.Mobile.Droid.Resource.Drawable.close = global::Mediathek.Droid.Resource.Drawable.close;
			global::PRITEVIK.Mobile.Droid.Resource.Drawable.hlv_overscroll_edge = global::Mediathek.Droid.Resource.Drawable.hlv_overscroll_edge;
			global::PRITEVIK.Mobile.Droid.Resource.Drawable.hlv_overscroll_glow = global::Mediathek.Droid.Resource.Drawable.hlv_overscroll_glow;
			global::PRITEVIK.Mobile.Droid.Resource.Id.MvvmCrossTagId = global::Mediathek.Droid.Resource.Id.MvvmCrossTagId;
			global::PRITEVIK.Mobile.Droid.Resource.Id.MvxBindingTagUnique = global::Mediathek.Droid.Resource.Id.MvxBindingTagUnique;
			global::PRITEVIK.Mobile.Droid.Resource.Id.alwaysScroll = global::Mediathek.Droid.Resource.Id.alwaysScroll;
			global::PRITEVIK.Mobile.Droid.Resource.Id.behindSuggestionTextView = global::Mediathek.Droid.Resource.Id.behindSuggestionTextView;
			global::PRITEVIK.Mobile.Droid.Resource.Id.bottom = global::Mediathek.Droid.Resource.Id.bottom;
			global::PRITEVIK.Mobile.Droid.Resource.Id.cancelButton = global::Mediathek.Droid.Resource.Id.cancelButton;
			global::PRITEVIK.Mobile.Droid.Resource.Id.center = global::Mediathek.Droid.Resource.Id.center;
			global::PRITEVIK.Mobile.Droid.Resource.Id.center_horizontal = global::Mediathek.Droid.Resource.Id.center_horizontal;
			global::PRITEVIK.Mobile.Droid.Resource.Id.center_vertical = global::Mediathek.Droid.Resource.Id.center_vertical;
			global::PRITEVIK.Mobile.Droid.Resource.Id.clip_horizontal = global::Mediathek.Droid.Resource.Id.clip_horizontal;
			global::PRITEVIK.Mobile.Droid.Resource.Id.clip_vertical = global::Mediathek.Droid.Resource.Id.clip_vertical;
			global::PRITEVIK.Mobile.Droid.Resource.Id.disabled = global::Mediathek.Droid.Resource.Id.disabled;
			global::PRITEVIK.Mobile.Droid.Resource.Id.end = global::Mediathek.Droid.Resource.Id.end;
			global::PRITEVIK.Mobile.Droid.Resource.Id.fadePopup = global::Mediathek.Droid.Resource.Id.fadePopup;
			global::PRITEVIK.Mobile.Droid.Resource.Id.fill = global::Mediathek.Droid.Resource.Id.fill;
			global::PRITEVIK.Mobile.Droid.Resource.Id.fill_horizontal = global::Mediathek.Droid.Resource.Id.fill_horizontal;
			global::PRITEVIK.Mobile.Droid.Resource.Id.fill_vertical = global::Mediathek.Droid.Resource.Id.fill_vertical;
			global::PRITEVIK.Mobile.Droid.Resource.Id.left = global::Mediathek.Droid.Resource.Id.left;
			global::PRITEVIK.Mobile.Droid.Resource.Id.loadingIndicator = global::Mediathek.Droid.Resource.Id.loadingIndicator;
			global::PRITEVIK.Mobile.Droid.Resource.Id.noResultsLayout = global::Mediathek.Droid.Resource.Id.noResultsLayout;
			global::PRITEVIK.Mobile.Droid.Resource.Id.normal = global::Mediathek.Droid.Resource.Id.normal;
			global::PRITEVIK.Mobile.Droid.Resource.Id.pageLabel = global::Mediathek.Droid.Resource.Id.pageLabel;
			global::PRITEVIK.Mobile.Droid.Resource.Id.pdfView = global::Mediathek.Droid.Resource.Id.pdfView;
			global::PRITEVIK.Mobile.Droid.Resource.Id.right = global::Mediathek.Droid.Resource.Id.right;
			global::PRITEVIK.Mobile.Droid.Resource.Id.searchEditText = global::Mediathek.Droid.Resource.Id.searchEditText;
			global::PRITEVIK.Mobile.Droid.Resource.Id.searchListView = global::Mediathek.Droid.Resource.Id.searchListView;
			global::PRITEVIK.Mobile.Droid.Resource.Id.start = global::Mediathek.Droid.Resource.Id.start;
			global::PRITEVIK.Mobile.Droid.Resource.Id.statusBar = global::Mediathek.Droid.Resource.Id.statusBar;
			global::PRITEVIK.Mobile.Droid.Resource.Id.thumbnailGallery = global::Mediathek.Droid.Resource.Id.thumbnailGallery;
			global::PRITEVIK.Mobile.Droid.Resource.Id.top = global::Mediathek.Droid.Resource.Id.top;
			global::PRITEVIK.Mobile.Droid.Resource.Layout.AutocompleteSearch = global::Mediathek.Droid.Resource.Layout.AutocompleteSearch;
			global::PRITEVIK.Mobile.Droid.Resource.Layout.AutocompleteSearchResultsPopup = global::Mediathek.Droid.Resource.Layout.AutocompleteSearchResultsPopup;
			global::PRITEVIK.Mobile.Droid.Resource.Layout.fadepopup = global::Mediathek.Droid.Resource.Layout.fadepopup;
			global::PRITEVIK.Mobile.Droid.Resource.String.library_name = global::Mediathek.Droid.Resource.String.library_name;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.AbsHListView = global::Mediathek.Droid.Resource.Styleable.AbsHListView;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.ExpandableHListView = global::Mediathek.Droid.Resource.Styleable.ExpandableHListView;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.HListView = global::Mediathek.Droid.Resource.Styleable.HListView;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.MvxBinding = global::Mediathek.Droid.Resource.Styleable.MvxBinding;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.MvxControl = global::Mediathek.Droid.Resource.Styleable.MvxControl;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.MvxExpandableListView = global::Mediathek.Droid.Resource.Styleable.MvxExpandableListView;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.MvxImageView = global::Mediathek.Droid.Resource.Styleable.MvxImageView;
			global::PRITEVIK.Mobile.Droid.Resource.Styleable.MvxListView = global::Mediathek.Droid.Resource.Styleable.MvxListView;
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int rotate_clockwise = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int rotate_indefinitely = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int shake_slow = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int slideDown = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int slideLeft = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int slideRight = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int slideUp = 2130968582;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f01013d
			public const int documentListMode = 2130772285;
			
			// aapt resource value: 0x7f01013c
			public const int fontType = 2130772284;
			
			// aapt resource value: 0x7f01013b
			public const int thumbnailType = 2130772283;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f0b0000
			public const int DokuAppDefaultTheme = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int DokuAppDefaultTheme_DE = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int Theme_Splash = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int Theme_Transparent = 2131427331;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] AbsHListView;
			
			public static int[] ActionBar;
			
			public static int[] ActionBarLayout;
			
			public static int[] ActionMenuItemView;
			
			public static int[] ActionMode;
			
			public static int[] ActivityChooserView;
			
			public static int[] AlertDialog;
			
			public static int[] AppCompatImageView;
			
			public static int[] AppCompatSeekBar;
			
			public static int[] AppCompatTextHelper;
			
			public static int[] AppCompatTextView;
			
			public static int[] AppCompatTheme;
			
			public static int[] ButtonBarLayout;
			
			public static int[] ColorStateListItem;
			
			public static int[] CompoundButton;
			
			public static int[] DocumentCell;
			
			public static int[] DrawerArrowToggle;
			
			public static int[] ExpandableHListView;
			
			public static int[] FloatingActionButton;
			
			public static int[] FloatingActionMenu;
			
			public static int[] HListView;
			
			public static int[] HelveticaTextView;
			
			public static int[] LinearLayoutCompat;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public static int[] ListPopupWindow;
			
			public static int[] MediatekMenu;
			
			public static int[] MenuGroup;
			
			public static int[] MenuItem;
			
			public static int[] MenuView;
			
			public static int[] MvxBinding;
			
			public static int[] MvxControl;
			
			public static int[] MvxExpandableListView;
			
			public static int[] MvxImageView;
			
			public static int[] MvxListView;
			
			public static int[] PopupWindow;
			
			public static int[] PopupWindowBackgroundState;
			
			public static int[] RecycleListView;
			
			public static int[] RecyclerView;
			
			public static int[] SearchView;
			
			public static int[] Spinner;
			
			public static int[] SwitchCompat;
			
			public static int[] TextAppearance;
			
			public static int[] Toolbar;
			
			public static int[] View;
			
			public static int[] ViewBackgroundHelper;
			
			public static int[] ViewStubCompat;
			
			// aapt resource value: 0
			public const int DocumentCell_thumbnailType = 0;
			
			// aapt resource value: 0
			public const int HelveticaTextView_fontType = 0;
			
			// aapt resource value: 0
			public const int MediatekMenu_documentListMode = 0;
			
		}
	}
}
#pragma warning restore 1591
