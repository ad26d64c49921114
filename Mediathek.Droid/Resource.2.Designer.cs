#pragma warning disable 1591

namespace Mediathek.Droid
{
	public partial class Resource
	{
		public partial class Id
		{
			
			public const int CartItem = 2131230780;
			
			public const int ListCategoryTitle = 2131230781;
			
			public const int ListCellBottom = 2131230782;
			
			public const int ListCellDescription = 2131230783;
			
			public const int ListCellTitle = 2131230784;
			
			public const int MvvmCrossTagId = 2131230730;
			
			public const int MvxBindingTagUnique = 2131230731;
			
			public const int PDF_doc = 2131230956;
			
			public const int PdfViewerDocumentName = 2131230785;
			
			public const int PdfViewerPageLabel = 2131230786;
			
			public const int TopDocumentsName = 2131230787;
			
			public const int VideoWebView = 2131231236;
			
			public const int action0 = 2131231178;
			
			public const int action_bar = 2131230823;
			
			public const int action_bar_activity_content = 2131230721;
			
			public const int action_bar_container = 2131230822;
			
			public const int action_bar_root = 2131230818;
			
			public const int action_bar_spinner = 2131230722;
			
			public const int action_bar_subtitle = 2131230789;
			
			public const int action_bar_title = 2131230788;
			
			public const int action_container = 2131231175;
			
			public const int action_context_bar = 2131230824;
			
			public const int action_divider = 2131231182;
			
			public const int action_image = 2131231176;
			
			public const int action_menu_divider = 2131230723;
			
			public const int action_menu_presenter = 2131230724;
			
			public const int action_mode_bar = 2131230820;
			
			public const int action_mode_bar_stub = 2131230819;
			
			public const int action_mode_close_button = 2131230790;
			
			public const int action_text = 2131231177;
			
			public const int actions = 2131231191;
			
			public const int activateBookmarkFolderButton = 2131231206;
			
			public const int activeMassBookingButton = 2131231169;
			
			public const int activity_chooser_view_content = 2131230791;
			
			public const int @add = 2131230744;
			
			public const int addBookmark = 2131231229;
			
			public const int addNewBookmarkFolderButton = 2131231205;
			
			public const int add_page_document_title_input = 2131231084;
			
			public const int addpagedialog_doctitle_label = 2131231083;
			
			public const int addpagedialog_numpages_edit = 2131231088;
			
			public const int addpagedialog_title = 2131231080;
			
			public const int advanced_free_text_font_spinner = 2131231261;
			
			public const int advanced_free_text_font_tab3 = 2131231255;
			
			public const int advanced_layout = 2131230927;
			
			public const int alertTitle = 2131230811;
			
			public const int all_or_bookmarked_select = 2131231214;
			
			public const int always = 2131230754;
			
			public const int alwaysScroll = 2131230761;
			
			public const int annotations_content_view = 2131230995;
			
			public const int backPhoneButton = 2131230856;
			
			public const int basic_layout = 2131230922;
			
			public const int beginning = 2131230751;
			
			public const int behindSuggestionTextView = 2131230838;
			
			public const int big = 2131230777;
			
			public const int blank_page_placeholder = 2131231096;
			
			public const int blank_page_progress_bar_host = 2131231097;
			
			public const int body_content = 2131231039;
			
			public const int bookmarkFolderName = 2131230850;
			
			public const int bookmarkFoldersList = 2131230851;
			
			public const int bookmarkImageView = 2131231137;
			
			public const int bookmarkLeftOrSingleButton = 2131231162;
			
			public const int bookmarkName = 2131231228;
			
			public const int bookmarkRightButton = 2131231164;
			
			public const int bookmarkThumbnail = 2131230844;
			
			public const int bookmarkTitle = 2131230862;
			
			public const int bookmarkingPanel = 2131231158;
			
			public const int bookmarksButton = 2131231143;
			
			public const int bookmarksList = 2131231011;
			
			public const int bookmarksPhoneList = 2131231006;
			
			public const int bottom = 2131230759;
			
			public const int bottomPhoneLayout = 2131230853;
			
			public const int bottomTextView = 2131231126;
			
			public const int brandLayout = 2131231052;
			
			public const int btnClose = 2131231121;
			
			public const int btnDelete = 2131230848;
			
			public const int btnDeleteAll = 2131230867;
			
			public const int btnRemovePdf = 2131231020;
			
			public const int btnSearch = 2131231207;
			
			public const int btnSend = 2131231044;
			
			public const int btnTrash = 2131230868;
			
			public const int btn_cancel = 2131231296;
			
			public const int btn_change_selection = 2131231037;
			
			public const int btn_custom = 2131231299;
			
			public const int btn_delete_all = 2131231033;
			
			public const int btn_dismiss = 2131231300;
			
			public const int btn_next = 2131231210;
			
			public const int btn_opacity1 = 2131231286;
			
			public const int btn_opacity2 = 2131231287;
			
			public const int btn_opacity3 = 2131231288;
			
			public const int btn_opacity4 = 2131231289;
			
			public const int btn_presets = 2131231298;
			
			public const int btn_previous = 2131231211;
			
			public const int btn_send = 2131231040;
			
			public const int btn_thickness1 = 2131231279;
			
			public const int btn_thickness2 = 2131231280;
			
			public const int btn_thickness3 = 2131231281;
			
			public const int btn_thickness4 = 2131231282;
			
			public const int btn_trash = 2131231034;
			
			public const int button0 = 2131231325;
			
			public const int button1 = 2131231326;
			
			public const int buttonPanel = 2131230798;
			
			public const int cancelButton = 2131230840;
			
			public const int cancelSelectNodeButton = 2131230871;
			
			public const int cancel_action = 2131231179;
			
			public const int cancel_button = 2131231107;
			
			public const int cartButton = 2131231151;
			
			public const int cartList = 2131231032;
			
			public const int cart_list = 2131231036;
			
			public const int cart_title = 2131231031;
			
			public const int categoryDownloadButton = 2131231014;
			
			public const int categoryItemTitle = 2131231012;
			
			public const int categoryLayout = 2131231055;
			
			public const int cellDivider = 2131231007;
			
			public const int cellRoot = 2131230877;
			
			public const int cell_layout = 2131231364;
			
			public const int center = 2131230763;
			
			public const int center_horizontal = 2131230764;
			
			public const int center_vertical = 2131230765;
			
			public const int changeCountry = 2131231122;
			
			public const int checkBoxAnnots = 2131230997;
			
			public const int checkBoxDocument = 2131230994;
			
			public const int checkBoxSummary = 2131230999;
			
			public const int checkBoxTemp = 2131230996;
			
			public const int checkbox = 2131230814;
			
			public const int checkbox_match_case = 2131230959;
			
			public const int checkbox_whole_word = 2131230960;
			
			public const int chooseCountryLabel = 2131231064;
			
			public const int chronometer = 2131231187;
			
			public const int clip_horizontal = 2131230766;
			
			public const int clip_vertical = 2131230767;
			
			public const int closeButton = 2131231142;
			
			public const int collapseActionView = 2131230755;
			
			public const int color_buttons = 2131231368;
			
			public const int color_fill_grid = 2131231271;
			
			public const int color_grid = 2131231273;
			
			public const int color_image_view = 2131231365;
			
			public const int color_remove = 2131231367;
			
			public const int color_selected = 2131231366;
			
			public const int color_stroke_grid = 2131231269;
			
			public const int color_tab1 = 2131231268;
			
			public const int color_tab2 = 2131231270;
			
			public const int compilePhoneButton = 2131230855;
			
			public const int compression_color_mode_spinner = 2131230930;
			
			public const int compression_mono_mode_spinner = 2131230931;
			
			public const int compression_quality_spinner = 2131230933;
			
			public const int container = 2131231018;
			
			public const int contentPanel = 2131230801;
			
			public const int control_annotation_listview = 2131230910;
			
			public const int control_annotation_listview_item_imageview = 2131230914;
			
			public const int control_annotation_listview_item_separator = 2131230913;
			
			public const int control_annotation_listview_item_textview1 = 2131230915;
			
			public const int control_annotation_textview_empty = 2131230911;
			
			public const int control_bookmark_add = 2131230918;
			
			public const int control_bookmark_listview_item_context_button = 2131230921;
			
			public const int control_bookmark_listview_item_edittext = 2131230920;
			
			public const int control_bookmark_listview_item_textview = 2131230919;
			
			public const int control_bookmark_textview_empty = 2131230917;
			
			public const int control_outline_layout_navigation = 2131230935;
			
			public const int control_outline_layout_navigation_back = 2131230936;
			
			public const int control_outline_layout_navigation_title = 2131230937;
			
			public const int control_outline_listview = 2131230938;
			
			public const int control_outline_listview_item_imageview = 2131230941;
			
			public const int control_outline_listview_item_textview = 2131230940;
			
			public const int control_outline_textview_empty = 2131230939;
			
			public const int controls_annotation_graybar_aboveButtons = 2131231295;
			
			public const int controls_annotation_toolbar = 2131230881;
			
			public const int controls_annotation_toolbar_btn_clear = 2131230909;
			
			public const int controls_annotation_toolbar_btn_close = 2131230897;
			
			public const int controls_annotation_toolbar_btn_ink_close = 2131230900;
			
			public const int controls_annotation_toolbar_btn_more = 2131230898;
			
			public const int controls_annotation_toolbar_btn_redo = 2131230906;
			
			public const int controls_annotation_toolbar_btn_undo = 2131230907;
			
			public const int controls_annotation_toolbar_state_freehand = 2131230899;
			
			public const int controls_annotation_toolbar_state_normal = 2131230882;
			
			public const int controls_annotation_toolbar_tool_arrow = 2131230892;
			
			public const int controls_annotation_toolbar_tool_eraser = 2131230890;
			
			public const int controls_annotation_toolbar_tool_freehand = 2131230889;
			
			public const int controls_annotation_toolbar_tool_freehand1 = 2131230901;
			
			public const int controls_annotation_toolbar_tool_freehand2 = 2131230902;
			
			public const int controls_annotation_toolbar_tool_freehand3 = 2131230903;
			
			public const int controls_annotation_toolbar_tool_freehand4 = 2131230904;
			
			public const int controls_annotation_toolbar_tool_freehand5 = 2131230905;
			
			public const int controls_annotation_toolbar_tool_freetext = 2131230891;
			
			public const int controls_annotation_toolbar_tool_ink_eraser = 2131230908;
			
			public const int controls_annotation_toolbar_tool_line = 2131230893;
			
			public const int controls_annotation_toolbar_tool_oval = 2131230895;
			
			public const int controls_annotation_toolbar_tool_pan = 2131230896;
			
			public const int controls_annotation_toolbar_tool_rectangle = 2131230894;
			
			public const int controls_annotation_toolbar_tool_signature = 2131230888;
			
			public const int controls_annotation_toolbar_tool_stickynote = 2131230883;
			
			public const int controls_annotation_toolbar_tool_text_highlight = 2131230884;
			
			public const int controls_annotation_toolbar_tool_text_squiggly = 2131230887;
			
			public const int controls_annotation_toolbar_tool_text_strikeout = 2131230885;
			
			public const int controls_annotation_toolbar_tool_text_underline = 2131230886;
			
			public const int controls_bookmark_recycler_view = 2131230916;
			
			public const int controls_simple_color_picker_dialog_btn_black = 2131230975;
			
			public const int controls_simple_color_picker_dialog_btn_blue = 2131230973;
			
			public const int controls_simple_color_picker_dialog_btn_brown = 2131230977;
			
			public const int controls_simple_color_picker_dialog_btn_gray = 2131230979;
			
			public const int controls_simple_color_picker_dialog_btn_green = 2131230972;
			
			public const int controls_simple_color_picker_dialog_btn_nocolor = 2131230976;
			
			public const int controls_simple_color_picker_dialog_btn_orange = 2131230970;
			
			public const int controls_simple_color_picker_dialog_btn_red = 2131230969;
			
			public const int controls_simple_color_picker_dialog_btn_teal = 2131230978;
			
			public const int controls_simple_color_picker_dialog_btn_violet = 2131230974;
			
			public const int controls_simple_color_picker_dialog_btn_yellow = 2131230971;
			
			public const int controls_thumbnail_slider_scrubberview = 2131230983;
			
			public const int controls_thumbnail_slider_scrubberview_seekbar = 2131230984;
			
			public const int controls_thumbnail_slider_thumbview = 2131230980;
			
			public const int controls_thumbnail_slider_thumbview_pagenumber = 2131230981;
			
			public const int controls_thumbnail_slider_thumbview_thumb = 2131230982;
			
			public const int controls_thumbnails_view_action_delete = 2131231382;
			
			public const int controls_thumbnails_view_action_duplicate = 2131231383;
			
			public const int controls_thumbnails_view_action_edit = 2131231385;
			
			public const int controls_thumbnails_view_action_export = 2131231384;
			
			public const int controls_thumbnails_view_action_redo = 2131231380;
			
			public const int controls_thumbnails_view_action_rotate = 2131231381;
			
			public const int controls_thumbnails_view_action_undo = 2131231379;
			
			public const int controls_thumbnails_view_cab = 2131230951;
			
			public const int controls_thumbnails_view_recycler_view = 2131230952;
			
			public const int controls_thumbnails_view_toolbar = 2131230950;
			
			public const int controls_thumbnails_view_toolbar_layout = 2131230949;
			
			public const int countryVersionLabel = 2131231241;
			
			public const int crop_all_button = 2131231104;
			
			public const int crop_evenodd_button = 2131231105;
			
			public const int custom = 2131230808;
			
			public const int customPanel = 2131230807;
			
			public const int custom_color_fill_grid = 2131231254;
			
			public const int custom_color_grid = 2131231256;
			
			public const int custom_color_stroke_grid = 2131231252;
			
			public const int custom_color_tab1 = 2131231251;
			
			public const int custom_color_tab2 = 2131231253;
			
			public const int custom_icon_grid = 2131231265;
			
			public const int custom_tab_host = 2131231250;
			
			public const int decor_content_parent = 2131230821;
			
			public const int default_activity_button = 2131230794;
			
			public const int deleteMenuLayout = 2131230866;
			
			public const int deletePhoneButton = 2131230854;
			
			public const int deleteSelectedButton = 2131230872;
			
			public const int description = 2131231023;
			
			public const int details = 2131231021;
			
			public const int dialog_download_warn_message = 2131231002;
			
			public const int dialog_print_annotations_summary_root_view = 2131230992;
			
			public const int dialog_search_results_progress_bar = 2131230964;
			
			public const int disableHome = 2131230737;
			
			public const int disabled = 2131230762;
			
			public const int disabling_overlay = 2131231108;
			
			public const int documentBookmarksList = 2131230869;
			
			public const int documentBookmarksPhoneList = 2131230860;
			
			public const int documentCategoryItemList = 2131231013;
			
			public const int documentCategoryList = 2131230863;
			
			public const int documentCell = 2131230879;
			
			public const int documentCellContainer = 2131230878;
			
			public const int documentName = 2131231222;
			
			public const int documentNameLabel = 2131231004;
			
			public const int document_content_view = 2131230993;
			
			public const int doneButton = 2131231050;
			
			public const int done_button = 2131231106;
			
			public const int dontShow_checkBox = 2131231003;
			
			public const int dot_layout = 2131231082;
			
			public const int down = 2131230776;
			
			public const int downloadProgress = 2131231017;
			
			public const int edit_query = 2131230825;
			
			public const int end = 2131230752;
			
			public const int end_padder = 2131231197;
			
			public const int error_msg = 2131231242;
			
			public const int expand_activities_button = 2131230792;
			
			public const int expanded_menu = 2131230813;
			
			public const int export_annotations_button = 2131230912;
			
			public const int fab_btn0 = 2131230732;
			
			public const int fab_label = 2131230733;
			
			public const int fab_menu = 2131230953;
			
			public const int fadePopup = 2131231046;
			
			public const int fill = 2131230768;
			
			public const int fill_horizontal = 2131230769;
			
			public const int fill_vertical = 2131230770;
			
			public const int filterButton = 2131231144;
			
			public const int filterCategoryList = 2131231074;
			
			public const int filterCategoryPanel = 2131231073;
			
			public const int filterItemTitle = 2131231049;
			
			public const int filterLabelCategories = 2131231056;
			
			public const int filterLabelDocuments = 2131231067;
			
			public const int filterLabelMarket = 2131231053;
			
			public const int filterLabelTypes = 2131231059;
			
			public const int filterLeftPanel = 2131231065;
			
			public const int filterMarketList = 2131231072;
			
			public const int filterMarketPanel = 2131231071;
			
			public const int filterMenuButton = 2131231066;
			
			public const int filterRigtPanel = 2131231070;
			
			public const int filterSelect = 2131231069;
			
			public const int filterSelectAll = 2131231068;
			
			public const int filterTypeList = 2131231076;
			
			public const int filterTypePanel = 2131231075;
			
			public const int filter_ItemSelected = 2131231047;
			
			public const int filter_ItemUnselected = 2131231048;
			
			public const int first_init_icon = 2131231244;
			
			public const int first_init_label = 2131231240;
			
			public const int first_init_panel = 2131231237;
			
			public const int first_init_progress = 2131231239;
			
			public const int fonts_row_item_text = 2131231077;
			
			public const int fragment_password_dialog_password = 2131231089;
			
			public const int fragment_user_crop_auto_crop_cancel_button = 2131231093;
			
			public const int fragment_user_crop_auto_crop_progress_bar = 2131231091;
			
			public const int fragment_user_crop_auto_crop_progress_text = 2131231092;
			
			public const int fragment_user_crop_slection_dialog_disabling_overlay = 2131231115;
			
			public const int fragment_user_crop_slection_dialog_listview = 2131231114;
			
			public const int fragment_user_crop_slection_dialog_progress_bar_host = 2131231116;
			
			public const int galleryMode = 2131231173;
			
			public const int gridControl = 2131231226;
			
			public const int headerText = 2131231374;
			
			public const int headerView = 2131231217;
			
			public const int heightConstraint = 2131231156;
			
			public const int home = 2131230725;
			
			public const int homeAsUp = 2131230738;
			
			public const int horizontal_content = 2131231035;
			
			public const int icon = 2131230796;
			
			public const int icon_grid = 2131231292;
			
			public const int icon_group = 2131231192;
			
			public const int icon_image_view = 2131231369;
			
			public const int ifRoom = 2131230756;
			
			public const int image = 2131230793;
			
			public const int imageContainer = 2131231212;
			
			public const int image_PDF = 2131230955;
			
			public const int image_crop_border = 2131231095;
			
			public const int image_crop_view = 2131231098;
			
			public const int image_view_preview = 2131231260;
			
			public const int image_view_preview_preset = 2131231276;
			
			public const int imgCancel = 2131231233;
			
			public const int imgCover = 2131231009;
			
			public const int imgCoverContainer = 2131231008;
			
			public const int imgSearch = 2131231230;
			
			public const int imgSpinner = 2131231231;
			
			public const int impressumButton = 2131231145;
			
			public const int impressumLogo = 2131231117;
			
			public const int impressumTitle = 2131231118;
			
			public const int info = 2131231188;
			
			public const int informationLabel = 2131231062;
			
			public const int initialProgress = 2131231238;
			
			public const int item_image = 2131230986;
			
			public const int item_image_layout = 2131230985;
			
			public const int item_separator = 2131230875;
			
			public const int item_text = 2131230987;
			
			public const int item_touch_helper_previous_elevation = 2131230720;
			
			public const int item_view_mode_picker_list_dec = 2131231132;
			
			public const int item_view_mode_picker_list_icon = 2131231127;
			
			public const int item_view_mode_picker_list_inc = 2131231134;
			
			public const int item_view_mode_picker_list_radiobutton = 2131231129;
			
			public const int item_view_mode_picker_list_size_layout = 2131231131;
			
			public const int item_view_mode_picker_list_size_text = 2131231133;
			
			public const int item_view_mode_picker_list_switch = 2131231130;
			
			public const int item_view_mode_picker_list_text = 2131231128;
			
			public const int layout_custom = 2131231249;
			
			public const int layout_custom_sliders = 2131231257;
			
			public const int layout_group = 2131231297;
			
			public const int layout_opacity_group = 2131231284;
			
			public const int layout_options_tab = 2131231294;
			
			public const int layout_presets = 2131231266;
			
			public const int layout_progress_label = 2131231371;
			
			public const int layout_root = 2131231099;
			
			public const int layout_thickness_group = 2131231277;
			
			public const int lblCartCount = 2131231153;
			
			public const int lblDetails = 2131231213;
			
			public const int lblNoResults = 2131231208;
			
			public const int lblPage = 2131230846;
			
			public const int left = 2131230771;
			
			public const int leftText = 2131231119;
			
			public const int line1 = 2131231193;
			
			public const int line3 = 2131231195;
			
			public const int linearLayout = 2131231113;
			
			public const int list = 2131231051;
			
			public const int listMode = 2131230734;
			
			public const int listOrGridButton = 2131231149;
			
			public const int listView = 2131231042;
			
			public const int list_item = 2131230795;
			
			public const int loadingIndicator = 2131231227;
			
			public const int logoButton = 2131231140;
			
			public const int logo_cover_white = 2131231157;
			
			public const int mailButton = 2131231138;
			
			public const int mainLayout = 2131231219;
			
			public const int manual_crop_root_layout = 2131231100;
			
			public const int marquee = 2131230775;
			
			public const int massBooking = 2131231160;
			
			public const int massBookingButton = 2131231168;
			
			public const int massBookmarkingTitle = 2131231203;
			
			public const int max_dpi_spinner = 2131230928;
			
			public const int media_actions = 2131231181;
			
			public const int mediatekMenu = 2131230861;
			
			public const int messageText = 2131231136;
			
			public const int middle = 2131230753;
			
			public const int mini = 2131230774;
			
			public const int moveToFolderButton = 2131230873;
			
			public const int multiply = 2131230745;
			
			public const int never = 2131230757;
			
			public const int newBookmarkFolderEditText = 2131231204;
			
			public const int newFlagIcon = 2131231015;
			
			public const int nextScreen = 2131230991;
			
			public const int next_button = 2131231103;
			
			public const int noResultsLayout = 2131230842;
			
			public const int no_bookmark_label = 2131231215;
			
			public const int none = 2131230739;
			
			public const int normal = 2131230735;
			
			public const int notification_background = 2131231190;
			
			public const int notification_main_column = 2131231184;
			
			public const int notification_main_column_container = 2131231183;
			
			public const int opacity_group = 2131231285;
			
			public const int opacity_group_label = 2131231290;
			
			public const int optimize_advanced = 2131230934;
			
			public const int outline_list_view = 2131231199;
			
			public const int pageColor_spinner = 2131231086;
			
			public const int pageCount = 2131231028;
			
			public const int pageCountSeparator = 2131231029;
			
			public const int pageLabel = 2131231223;
			
			public const int pageLayout = 2131230845;
			
			public const int pageOrientation_spinner = 2131231087;
			
			public const int pagePresentationMode = 2131231159;
			
			public const int pageSize_spinner = 2131231085;
			
			public const int pageSlider = 2131231224;
			
			public const int page_PDF = 2131230954;
			
			public const int page_buttons_host = 2131231112;
			
			public const int page_crop_host = 2131231094;
			
			public const int page_linear_layout = 2131231111;
			
			public const int page_num_text_view = 2131231102;
			
			public const int page_number = 2131230966;
			
			public const int page_number_label = 2131231198;
			
			public const int page_type_view_pager = 2131231081;
			
			public const int parentPanel = 2131230800;
			
			public const int pdf = 2131231026;
			
			public const int pdfLabel = 2131231005;
			
			public const int pdfSeparator = 2131231027;
			
			public const int pdfView = 2131231218;
			
			public const int pdfviewctrl = 2131230948;
			
			public const int preset_tab_host = 2131231267;
			
			public const int presets_free_text_font_tab3 = 2131231272;
			
			public const int prev_button = 2131231101;
			
			public const int progress = 2131231135;
			
			public const int progressBar = 2131231338;
			
			public const int progressBar1 = 2131231245;
			
			public const int progress_bar = 2131231370;
			
			public const int progress_bar_host = 2131231109;
			
			public const int progress_circular = 2131230726;
			
			public const int progress_horizontal = 2131230727;
			
			public const int progress_label = 2131231372;
			
			public const int progress_layout = 2131230962;
			
			public const int progress_separator = 2131230963;
			
			public const int progress_text = 2131230965;
			
			public const int projectNumber = 2131231024;
			
			public const int projectNumberSeparator = 2131231025;
			
			public const int property_custom_bottom_view = 2131231259;
			
			public const int property_custom_gray_line_above_icon_grid = 2131231264;
			
			public const int property_presets_bottom_view = 2131231275;
			
			public const int property_presets_gray_line_above_icon_grid = 2131231291;
			
			public const int quality_layout = 2131230932;
			
			public const int radio = 2131230816;
			
			public const int radio_basic_group = 2131230923;
			
			public const int radio_first = 2131230924;
			
			public const int radio_second = 2131230925;
			
			public const int radio_third = 2131230926;
			
			public const int realtabcontent = 2131230942;
			
			public const int redo_title = 2131231001;
			
			public const int refineAndSendButton = 2131230864;
			
			public const int relativeLayout = 2131231110;
			
			public const int relativeLayoutParent = 2131231041;
			
			public const int resample_dpi_spinner = 2131230929;
			
			public const int resetLabel = 2131231061;
			
			public const int right = 2131230772;
			
			public const int rightText = 2131231120;
			
			public const int right_icon = 2131231189;
			
			public const int right_side = 2131231185;
			
			public const int root = 2131231373;
			
			public const int rootContainer = 2131230874;
			
			public const int rotate_mode_spinner = 2131231342;
			
			public const int rotate_thumbnail = 2131231337;
			
			public const int rotate_thumbnail_parent = 2131231336;
			
			public const int rotate_thumbnail_vert = 2131231335;
			
			public const int rotate_thumbnail_vert_parent = 2131231334;
			
			public const int rotation_delta_text_view = 2131231340;
			
			public const int screen = 2131230746;
			
			public const int scrollIndicatorDown = 2131230806;
			
			public const int scrollIndicatorUp = 2131230802;
			
			public const int scrollView = 2131230803;
			
			public const int scroll_layout = 2131231079;
			
			public const int searchBox = 2131231154;
			
			public const int searchBoxPhone = 2131231234;
			
			public const int searchButton = 2131231139;
			
			public const int searchEditText = 2131230839;
			
			public const int searchListView = 2131230841;
			
			public const int searchResults = 2131231209;
			
			public const int search_badge = 2131230827;
			
			public const int search_bar = 2131230826;
			
			public const int search_button = 2131230828;
			
			public const int search_close_btn = 2131230833;
			
			public const int search_edit_frame = 2131230829;
			
			public const int search_go_btn = 2131230835;
			
			public const int search_layout = 2131230957;
			
			public const int search_mag_icon = 2131230830;
			
			public const int search_plate = 2131230831;
			
			public const int search_separator = 2131230961;
			
			public const int search_src_text = 2131230832;
			
			public const int search_text = 2131230968;
			
			public const int search_view = 2131230958;
			
			public const int search_voice_btn = 2131230836;
			
			public const int section_title = 2131230967;
			
			public const int selectBookmarkFolderButton = 2131230852;
			
			public const int selectCountryLabel = 2131230988;
			
			public const int selectCountrySpinner = 2131230989;
			
			public const int selectImage = 2131230847;
			
			public const int selectLanguageSpinner = 2131230990;
			
			public const int selectModeButton = 2131230865;
			
			public const int selectModeMenuLayout = 2131230870;
			
			public const int selectModePhoneButton = 2131230858;
			
			public const int select_dialog_listview = 2131230837;
			
			public const int selectedBrandsLabel = 2131231054;
			
			public const int selectedCategoriesLabel = 2131231057;
			
			public const int selectedTypesLabel = 2131231060;
			
			public const int selectionCount = 2131231045;
			
			public const int selectionOverlay = 2131230849;
			
			public const int selectionTitle = 2131231043;
			
			public const int separatorBooking = 2131231167;
			
			public const int separatorCart = 2131231150;
			
			public const int separatorClose = 2131231141;
			
			public const int separatorFilter = 2131231155;
			
			public const int separatorGallery = 2131231172;
			
			public const int separatorLeft = 2131231161;
			
			public const int separatorListOrGrid = 2131231148;
			
			public const int separatorMail = 2131231174;
			
			public const int separatorMiddle = 2131231163;
			
			public const int separatorRight = 2131231165;
			
			public const int separatorSearch = 2131231152;
			
			public const int separatorSynchronizeView = 2131231146;
			
			public const int separatorTwoPage = 2131231171;
			
			public const int separator_outline = 2131231166;
			
			public const int shortcut = 2131230815;
			
			public const int showAllButton = 2131231376;
			
			public const int showCustom = 2131230740;
			
			public const int showHideThumbnailBar = 2131231221;
			
			public const int showHome = 2131230741;
			
			public const int showTitle = 2131230742;
			
			public const int show_outline = 2131231170;
			
			public const int show_password = 2131231090;
			
			public const int sizeInMB = 2131231030;
			
			public const int small = 2131230778;
			
			public const int smaller = 2131230779;
			
			public const int snackbar_coordinatorlayout = 2131230944;
			
			public const int spacer = 2131230799;
			
			public const int spinner_image = 2131231235;
			
			public const int splashImageView = 2131231243;
			
			public const int split_action_bar = 2131230728;
			
			public const int src_atop = 2131230747;
			
			public const int src_in = 2131230748;
			
			public const int src_over = 2131230749;
			
			public const int start = 2131230773;
			
			public const int statusBar = 2131231220;
			
			public const int statusIcon = 2131231016;
			
			public const int status_bar_latest_event_content = 2131231180;
			
			public const int submenuarrow = 2131230817;
			
			public const int submit_area = 2131230834;
			
			public const int summary_content_view = 2131230998;
			
			public const int switch_container = 2131231246;
			
			public const int switch_left_text = 2131231247;
			
			public const int switch_right_text = 2131231248;
			
			public const int syncDate = 2131231123;
			
			public const int syncLabel = 2131231063;
			
			public const int synchronizeButton = 2131231147;
			
			public const int tabMode = 2131230736;
			
			public const int tab_pdfviewctrl_close_button = 2131230945;
			
			public const int tab_pdfviewctrl_content = 2131230947;
			
			public const int tab_pdfviewctrl_text = 2131230946;
			
			public const int text = 2131231196;
			
			public const int text2 = 2131231194;
			
			public const int textSpacerNoButtons = 2131230805;
			
			public const int textSpacerNoTitle = 2131230804;
			
			public const int textView = 2131231333;
			
			public const int thickness_group = 2131231278;
			
			public const int thickness_group_label = 2131231283;
			
			public const int thumbnail = 2131230876;
			
			public const int thumbnailContainer = 2131230843;
			
			public const int thumbnailGallery = 2131231225;
			
			public const int thumbnailPanel = 2131231019;
			
			public const int thumbnail_border = 2131231200;
			
			public const int thumbnail_grid_items = 2131231216;
			
			public const int thumbnail_image = 2131231201;
			
			public const int thumbnail_ribbon = 2131231202;
			
			public const int time = 2131231186;
			
			public const int title = 2131230797;
			
			public const int titleDividerNoCustom = 2131230812;
			
			public const int titlePhoneLabel = 2131230857;
			
			public const int titleText = 2131230880;
			
			public const int title_detail = 2131231022;
			
			public const int title_template = 2131230810;
			
			public const int to_addresses = 2131231038;
			
			public const int toolbar_shadow = 2131230943;
			
			public const int tools_annotation_property_graybar_belowColorGrid_advanced = 2131231258;
			
			public const int tools_annotation_property_graybar_belowColorGrid_presets = 2131231274;
			
			public const int tools_annotation_property_mainView = 2131231293;
			
			public const int tools_annotation_toolbar_state_image_button = 2131231301;
			
			public const int tools_dialog_annotation_popup_button_bar = 2131231303;
			
			public const int tools_dialog_annotation_popup_button_negative = 2131231306;
			
			public const int tools_dialog_annotation_popup_button_positive = 2131231305;
			
			public const int tools_dialog_annotation_popup_button_style = 2131231304;
			
			public const int tools_dialog_annotation_popup_edittext = 2131231308;
			
			public const int tools_dialog_annotation_popup_root_view = 2131231302;
			
			public const int tools_dialog_annotation_popup_style_view = 2131231309;
			
			public const int tools_dialog_annotation_popup_viewpager = 2131231307;
			
			public const int tools_dialog_author_name_edittext = 2131231310;
			
			public const int tools_dialog_floating_sig_button_add = 2131231313;
			
			public const int tools_dialog_floating_sig_button_cancel = 2131231312;
			
			public const int tools_dialog_floating_sig_button_clear = 2131231317;
			
			public const int tools_dialog_floating_sig_button_style = 2131231316;
			
			public const int tools_dialog_floating_sig_checkbox_default = 2131231314;
			
			public const int tools_dialog_floating_sig_controls_view = 2131231311;
			
			public const int tools_dialog_floating_sig_signature_view = 2131231315;
			
			public const int tools_dialog_floating_sig_signhere_line = 2131231318;
			
			public const int tools_dialog_floating_sig_text = 2131231319;
			
			public const int tools_dialog_formfillchoice_edit_text = 2131231322;
			
			public const int tools_dialog_formfillchoice_edit_text_layout = 2131231320;
			
			public const int tools_dialog_formfillchoice_edit_text_ratio_button = 2131231321;
			
			public const int tools_dialog_formfillchoice_layout = 2131231324;
			
			public const int tools_dialog_formfilltext_edit_text = 2131231327;
			
			public const int tools_dialog_imagefilepicker_listview = 2131231328;
			
			public const int tools_dialog_imagefilepicker_row_filename = 2131231329;
			
			public const int tools_dialog_imagefilepicker_row_filesize = 2131231330;
			
			public const int tools_dialog_numberpicker_decimal = 2131231332;
			
			public const int tools_dialog_numberpicker_integer = 2131231331;
			
			public const int tools_dialog_rotate_clockwise_btn = 2131231341;
			
			public const int tools_dialog_rotate_counter_clockwise_btn = 2131231339;
			
			public const int tools_dialog_signatureappearance_picker_headerinfo = 2131231343;
			
			public const int tools_dialog_signatureappearancepicker_btn_container = 2131231344;
			
			public const int tools_dialog_signatureappearancepicker_btn_erase = 2131231346;
			
			public const int tools_dialog_signatureappearancepicker_btn_pick = 2131231345;
			
			public const int tools_dialog_signatureappearancepicker_drawcontainer = 2131231348;
			
			public const int tools_dialog_signatureappearancepicker_footerinfo = 2131231347;
			
			public const int tools_dialog_signatureinfo_infotext = 2131231349;
			
			public const int tools_dialog_signatureinfo_label_location = 2131231351;
			
			public const int tools_dialog_signatureinfo_label_name = 2131231353;
			
			public const int tools_dialog_signatureinfo_label_reason = 2131231352;
			
			public const int tools_dialog_signatureinfo_labels = 2131231350;
			
			public const int tools_dialog_signatureinfo_location = 2131231354;
			
			public const int tools_dialog_signatureinfo_name = 2131231356;
			
			public const int tools_dialog_signatureinfo_reason = 2131231355;
			
			public const int tools_dialog_textsearch_case_sensitive = 2131231357;
			
			public const int tools_dialog_textsearch_regex = 2131231359;
			
			public const int tools_dialog_textsearch_wholeword = 2131231358;
			
			public const int tools_form_edittext_multi_line = 2131231360;
			
			public const int tools_form_edittext_single_line = 2131231361;
			
			public const int tools_formfillchoice_scrollview = 2131231323;
			
			public const int tools_free_text_edittext = 2131231362;
			
			public const int tools_free_text_inline_toggle_button = 2131231363;
			
			public const int top = 2131230760;
			
			public const int topDivider = 2131230859;
			
			public const int topDocumentsGrid = 2131231375;
			
			public const int topPanel = 2131230809;
			
			public const int topTextView = 2131231125;
			
			public const int txtSearch = 2131231232;
			
			public const int typeLayout = 2131231058;
			
			public const int undo_title = 2131231000;
			
			public const int up = 2131230729;
			
			public const int useLogo = 2131230743;
			
			public const int versionAndSyncTextView = 2131231124;
			
			public const int videoView = 2131231377;
			
			public const int viewMode_scrollView = 2131231078;
			
			public const int view_bookmarks = 2131231010;
			
			public const int view_opacity = 2131231263;
			
			public const int view_thickness = 2131231262;
			
			public const int web_view = 2131231378;
			
			public const int withText = 2131230758;
			
			public const int wrap_content = 2131230750;
		}
	}
}
#pragma warning restore 1591
