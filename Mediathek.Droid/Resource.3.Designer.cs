#pragma warning disable 1591

namespace Mediathek.Droid {
	
	
	/// <summary>
	///  Helper class that contains references to all resources included in the 
	///  project.
	/// </summary>
	public partial class Resource {
		
		public partial class Id
		{
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}
		
		/// <summary>
		///  Container for Integer resources.
		/// </summary>
		public class Integer
		{
			/// <summary>
			///  abc_config_activityDefaultDur = 0x7f0c0000
			/// </summary>
			public const int abc_config_activityDefaultDur = 2131492864;

			/// <summary>
			///  abc_config_activityShortDur = 0x7f0c0001
			/// </summary>
			public const int abc_config_activityShortDur = 2131492865;

			/// <summary>
			///  cancel_button_image_alpha = 0x7f0c0002
			/// </summary>
			public const int cancel_button_image_alpha = 2131492866;

			/// <summary>
			///  status_bar_notification_info_maxnum = 0x7f0c0003
			/// </summary>
			public const int status_bar_notification_info_maxnum = 2131492867;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer()
			{
			}
		}
		
		/// <summary>
		///  Container for Layout resources.
		/// </summary>
		public class Layout
		{
			/// <summary>
			///  Layout abc_action_bar_title_item (index: 0)
			/// </summary>
			public const int abc_action_bar_title_item = 2130903040;
			
			/// <summary>
			///  Layout abc_action_bar_up_container (index: 1)
			/// </summary>
			public const int abc_action_bar_up_container = 2130903041;
			
			/// <summary>
			///  Layout abc_action_bar_view_list_nav_layout (index: 2)
			/// </summary>
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			/// <summary>
			///  Layout abc_action_menu_item_layout (index: 3)
			/// </summary>
			public const int abc_action_menu_item_layout = 2130903043;
			
			/// <summary>
			///  Layout abc_action_menu_layout (index: 4)
			/// </summary>
			public const int abc_action_menu_layout = 2130903044;
			
			/// <summary>
			///  Layout abc_action_mode_bar (index: 5)
			/// </summary>
			public const int abc_action_mode_bar = 2130903045;
			
			/// <summary>
			///  Layout abc_action_mode_close_item_material (index: 6)
			/// </summary>
			public const int abc_action_mode_close_item_material = 2130903046;
			
			/// <summary>
			///  Layout abc_activity_chooser_view (index: 7)
			/// </summary>
			public const int abc_activity_chooser_view = 2130903047;
			
			/// <summary>
			///  Layout abc_activity_chooser_view_list_item (index: 8)
			/// </summary>
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			/// <summary>
			///  Layout abc_alert_dialog_button_bar_material (index: 9)
			/// </summary>
			public const int abc_alert_dialog_button_bar_material = 2130903049;
			
			/// <summary>
			///  Layout abc_alert_dialog_material (index: 10)
			/// </summary>
			public const int abc_alert_dialog_material = 2130903050;
			
			/// <summary>
			///  Layout abc_alert_dialog_title_material (index: 11)
			/// </summary>
			public const int abc_alert_dialog_title_material = 2130903051;
			
			/// <summary>
			///  Layout abc_dialog_title_material (index: 12)
			/// </summary>
			public const int abc_dialog_title_material = 2130903052;
			
			/// <summary>
			///  Layout abc_expanded_menu_layout (index: 13)
			/// </summary>
			public const int abc_expanded_menu_layout = 2130903053;
			
			/// <summary>
			///  Layout abc_list_menu_item_checkbox (index: 14)
			/// </summary>
			public const int abc_list_menu_item_checkbox = 2130903054;
			
			/// <summary>
			///  Layout abc_list_menu_item_icon (index: 15)
			/// </summary>
			public const int abc_list_menu_item_icon = 2130903055;
			
			/// <summary>
			///  Layout abc_list_menu_item_layout (index: 16)
			/// </summary>
			public const int abc_list_menu_item_layout = 2130903056;
			
			/// <summary>
			///  Layout abc_list_menu_item_radio (index: 17)
			/// </summary>
			public const int abc_list_menu_item_radio = 2130903057;
			
			/// <summary>
			///  Layout abc_popup_menu_header_item_layout (index: 18)
			/// </summary>
			public const int abc_popup_menu_header_item_layout = 2130903058;
			
			/// <summary>
			///  Layout abc_popup_menu_item_layout (index: 19)
			/// </summary>
			public const int abc_popup_menu_item_layout = 2130903059;
			
			/// <summary>
			///  Layout abc_screen_content_include (index: 20)
			/// </summary>
			public const int abc_screen_content_include = 2130903060;
			
			/// <summary>
			///  Layout abc_screen_simple (index: 21)
			/// </summary>
			public const int abc_screen_simple = 2130903061;
			
			/// <summary>
			///  Layout abc_screen_simple_overlay_action_mode (index: 22)
			/// </summary>
			public const int abc_screen_simple_overlay_action_mode = 2130903062;
			
			/// <summary>
			///  Layout abc_screen_toolbar (index: 23)
			/// </summary>
			public const int abc_screen_toolbar = 2130903063;
			
			/// <summary>
			///  Layout abc_search_dropdown_item_icons_2line (index: 24)
			/// </summary>
			public const int abc_search_dropdown_item_icons_2line = 2130903064;
			
			/// <summary>
			///  Layout abc_search_view (index: 25)
			/// </summary>
			public const int abc_search_view = 2130903065;
			
			/// <summary>
			///  Layout abc_select_dialog_material (index: 26)
			/// </summary>
			public const int abc_select_dialog_material = 2130903066;
			
			/// <summary>
			///  Layout AutocompleteSearch (index: 27)
			/// </summary>
			public const int AutocompleteSearch = 2130903067;
			
			/// <summary>
			///  Layout AutocompleteSearchResultsPopup (index: 28)
			/// </summary>
			public const int AutocompleteSearchResultsPopup = 2130903068;
			
			/// <summary>
			///  Layout bookmark_cell (index: 29)
			/// </summary>
			public const int bookmark_cell = 2130903069;
			
			/// <summary>
			///  Layout bookmark_folder_cell (index: 30)
			/// </summary>
			public const int bookmark_folder_cell = 2130903070;
			
			/// <summary>
			///  Layout bookmark_folder_selection_popup (index: 31)
			/// </summary>
			public const int bookmark_folder_selection_popup = 2130903071;
			
			/// <summary>
			///  Layout BookmarksView (index: 32)
			/// </summary>
			public const int BookmarksView = 2130903072;
			
			/// <summary>
			///  Layout cart_list_cell (index: 33)
			/// </summary>
			public const int cart_list_cell = 2130903073;
			
			/// <summary>
			///  Layout cell_top_documents (index: 34)
			/// </summary>
			public const int cell_top_documents = 2130903074;
			
			/// <summary>
			///  Layout controls_annotation_toolbar_layout (index: 35)
			/// </summary>
			public const int controls_annotation_toolbar_layout = 2130903075;
			
			/// <summary>
			///  Layout controls_fragment_annotation_dialog (index: 36)
			/// </summary>
			public const int controls_fragment_annotation_dialog = 2130903076;
			
			/// <summary>
			///  Layout controls_fragment_annotation_listview_item (index: 37)
			/// </summary>
			public const int controls_fragment_annotation_listview_item = 2130903077;
			
			/// <summary>
			///  Layout controls_fragment_bookmark_dialog (index: 38)
			/// </summary>
			public const int controls_fragment_bookmark_dialog = 2130903078;
			
			/// <summary>
			///  Layout controls_fragment_bookmark_listview_item (index: 39)
			/// </summary>
			public const int controls_fragment_bookmark_listview_item = 2130903079;
			
			/// <summary>
			///  Layout controls_fragment_optimize_dialog (index: 40)
			/// </summary>
			public const int controls_fragment_optimize_dialog = 2130903080;
			
			/// <summary>
			///  Layout controls_fragment_outline_dialog (index: 41)
			/// </summary>
			public const int controls_fragment_outline_dialog = 2130903081;
			
			/// <summary>
			///  Layout controls_fragment_outline_listview_item (index: 42)
			/// </summary>
			public const int controls_fragment_outline_listview_item = 2130903082;
			
			/// <summary>
			///  Layout controls_fragment_tabbed_pdfviewctrl (index: 43)
			/// </summary>
			public const int controls_fragment_tabbed_pdfviewctrl = 2130903083;
			
			/// <summary>
			///  Layout controls_fragment_tabbed_pdfviewctrl_tab (index: 44)
			/// </summary>
			public const int controls_fragment_tabbed_pdfviewctrl_tab = 2130903084;
			
			/// <summary>
			///  Layout controls_fragment_tabbed_pdfviewctrl_tab_content (index: 45)
			/// </summary>
			public const int controls_fragment_tabbed_pdfviewctrl_tab_content = 2130903085;
			
			/// <summary>
			///  Layout controls_fragment_thumbnails_view (index: 46)
			/// </summary>
			public const int controls_fragment_thumbnails_view = 2130903086;
			
			/// <summary>
			///  Layout controls_search_results_popup (index: 47)
			/// </summary>
			public const int controls_search_results_popup = 2130903087;
			
			/// <summary>
			///  Layout controls_search_results_popup_list_item (index: 48)
			/// </summary>
			public const int controls_search_results_popup_list_item = 2130903088;
			
			/// <summary>
			///  Layout controls_simple_color_picker_dialog_fill (index: 49)
			/// </summary>
			public const int controls_simple_color_picker_dialog_fill = 2130903089;
			
			/// <summary>
			///  Layout controls_simple_color_picker_dialog_freetext (index: 50)
			/// </summary>
			public const int controls_simple_color_picker_dialog_freetext = 2130903090;
			
			/// <summary>
			///  Layout controls_simple_color_picker_dialog_highlight (index: 51)
			/// </summary>
			public const int controls_simple_color_picker_dialog_highlight = 2130903091;
			
			/// <summary>
			///  Layout controls_simple_color_picker_dialog_simpleshape (index: 52)
			/// </summary>
			public const int controls_simple_color_picker_dialog_simpleshape = 2130903092;
			
			/// <summary>
			///  Layout controls_simple_color_picker_dialog_textmarkup (index: 53)
			/// </summary>
			public const int controls_simple_color_picker_dialog_textmarkup = 2130903093;
			
			/// <summary>
			///  Layout controls_thumbnail_slider (index: 54)
			/// </summary>
			public const int controls_thumbnail_slider = 2130903094;
			
			/// <summary>
			///  Layout controls_thumbnails_view_grid_item (index: 55)
			/// </summary>
			public const int controls_thumbnails_view_grid_item = 2130903095;
			
			/// <summary>
			///  Layout CountrySelectionView (index: 56)
			/// </summary>
			public const int CountrySelectionView = 2130903096;
			
			/// <summary>
			///  Layout dialog_print_annotations_summary (index: 57)
			/// </summary>
			public const int dialog_print_annotations_summary = 2130903097;
			
			/// <summary>
			///  Layout dialog_undo_redo (index: 58)
			/// </summary>
			public const int dialog_undo_redo = 2130903098;
			
			/// <summary>
			///  Layout dialog_with_checkbox (index: 59)
			/// </summary>
			public const int dialog_with_checkbox = 2130903099;
			
			/// <summary>
			///  Layout document_bookmarks_cell (index: 60)
			/// </summary>
			public const int document_bookmarks_cell = 2130903100;
			
			/// <summary>
			///  Layout document_category_cell (index: 61)
			/// </summary>
			public const int document_category_cell = 2130903101;
			
			/// <summary>
			///  Layout document_cell (index: 62)
			/// </summary>
			public const int document_cell = 2130903102;
			
			/// <summary>
			///  Layout document_item_cell (index: 63)
			/// </summary>
			public const int document_item_cell = 2130903103;
			
			/// <summary>
			///  Layout document_list_header_cell (index: 64)
			/// </summary>
			public const int document_list_header_cell = 2130903104;
			
			/// <summary>
			///  Layout document_list_item_cell (index: 65)
			/// </summary>
			public const int document_list_item_cell = 2130903105;
			
			/// <summary>
			///  Layout document_selection_category_cell (index: 66)
			/// </summary>
			public const int document_selection_category_cell = 2130903106;
			
			/// <summary>
			///  Layout DocumentsCartView (index: 67)
			/// </summary>
			public const int DocumentsCartView = 2130903107;
			
			/// <summary>
			///  Layout DocumentsGridView (index: 68)
			/// </summary>
			public const int DocumentsGridView = 2130903108;
			
			/// <summary>
			///  Layout DocumentsListView (index: 69)
			/// </summary>
			public const int DocumentsListView = 2130903109;
			
			/// <summary>
			///  Layout DocumentsSelectionView (index: 70)
			/// </summary>
			public const int DocumentsSelectionView = 2130903110;
			
			/// <summary>
			///  Layout fadepopup (index: 71)
			/// </summary>
			public const int fadepopup = 2130903111;
			
			/// <summary>
			///  Layout filter_multiselect_cell (index: 72)
			/// </summary>
			public const int filter_multiselect_cell = 2130903112;
			
			/// <summary>
			///  Layout filter_selection_popup (index: 73)
			/// </summary>
			public const int filter_selection_popup = 2130903113;
			
			/// <summary>
			///  Layout FilterView (index: 74)
			/// </summary>
			public const int FilterView = 2130903114;
			
			/// <summary>
			///  Layout fonts_row_item (index: 75)
			/// </summary>
			public const int fonts_row_item = 2130903115;
			
			/// <summary>
			///  Layout fragment_add_page_dialog (index: 76)
			/// </summary>
			public const int fragment_add_page_dialog = 2130903116;
			
			/// <summary>
			///  Layout fragment_password_dialog (index: 77)
			/// </summary>
			public const int fragment_password_dialog = 2130903117;
			
			/// <summary>
			///  Layout fragment_user_crop_auto_crop_dialog (index: 78)
			/// </summary>
			public const int fragment_user_crop_auto_crop_dialog = 2130903118;
			
			/// <summary>
			///  Layout fragment_user_crop_crop_region (index: 79)
			/// </summary>
			public const int fragment_user_crop_crop_region = 2130903119;
			
			/// <summary>
			///  Layout fragment_user_crop_dialog (index: 80)
			/// </summary>
			public const int fragment_user_crop_dialog = 2130903120;
			
			/// <summary>
			///  Layout fragment_user_crop_selection_dialog (index: 81)
			/// </summary>
			public const int fragment_user_crop_selection_dialog = 2130903121;
			
			/// <summary>
			///  Layout impressum (index: 82)
			/// </summary>
			public const int impressum = 2130903122;
			
			/// <summary>
			///  Layout ImpressumView (index: 83)
			/// </summary>
			public const int ImpressumView = 2130903123;
			
			/// <summary>
			///  Layout listview_item_view_mode_picker_list (index: 84)
			/// </summary>
			public const int listview_item_view_mode_picker_list = 2130903124;
			
			/// <summary>
			///  Layout loading_popup (index: 85)
			/// </summary>
			public const int loading_popup = 2130903125;
			
			/// <summary>
			///  Layout menu__phone_pdf_viewer (index: 86)
			/// </summary>
			public const int menu__phone_pdf_viewer = 2130903126;
			
			/// <summary>
			///  Layout menu_close (index: 87)
			/// </summary>
			public const int menu_close = 2130903127;
			
			/// <summary>
			///  Layout menu_documents (index: 88)
			/// </summary>
			public const int menu_documents = 2130903128;
			
			/// <summary>
			///  Layout menu_logo (index: 89)
			/// </summary>
			public const int menu_logo = 2130903129;
			
			/// <summary>
			///  Layout menu_pdf_presentation (index: 90)
			/// </summary>
			public const int menu_pdf_presentation = 2130903130;
			
			/// <summary>
			///  Layout menu_pdf_viewer (index: 91)
			/// </summary>
			public const int menu_pdf_viewer = 2130903131;
			
			/// <summary>
			///  Layout notification_action (index: 92)
			/// </summary>
			public const int notification_action = 2130903132;
			
			/// <summary>
			///  Layout notification_action_tombstone (index: 93)
			/// </summary>
			public const int notification_action_tombstone = 2130903133;
			
			/// <summary>
			///  Layout notification_media_action (index: 94)
			/// </summary>
			public const int notification_media_action = 2130903134;
			
			/// <summary>
			///  Layout notification_media_cancel_action (index: 95)
			/// </summary>
			public const int notification_media_cancel_action = 2130903135;
			
			/// <summary>
			///  Layout notification_template_big_media (index: 96)
			/// </summary>
			public const int notification_template_big_media = 2130903136;
			
			/// <summary>
			///  Layout notification_template_big_media_custom (index: 97)
			/// </summary>
			public const int notification_template_big_media_custom = 2130903137;
			
			/// <summary>
			///  Layout notification_template_big_media_narrow (index: 98)
			/// </summary>
			public const int notification_template_big_media_narrow = 2130903138;
			
			/// <summary>
			///  Layout notification_template_big_media_narrow_custom (index: 99)
			/// </summary>
			public const int notification_template_big_media_narrow_custom = 2130903139;
			
			/// <summary>
			///  Layout notification_template_custom_big (index: 100)
			/// </summary>
			public const int notification_template_custom_big = 2130903140;
			
			/// <summary>
			///  Layout notification_template_icon_group (index: 101)
			/// </summary>
			public const int notification_template_icon_group = 2130903141;
			
			/// <summary>
			///  Layout notification_template_lines_media (index: 102)
			/// </summary>
			public const int notification_template_lines_media = 2130903142;
			
			/// <summary>
			///  Layout notification_template_media (index: 103)
			/// </summary>
			public const int notification_template_media = 2130903143;
			
			/// <summary>
			///  Layout notification_template_media_custom (index: 104)
			/// </summary>
			public const int notification_template_media_custom = 2130903144;
			
			/// <summary>
			///  Layout notification_template_part_chronometer (index: 105)
			/// </summary>
			public const int notification_template_part_chronometer = 2130903145;
			
			/// <summary>
			///  Layout notification_template_part_time (index: 106)
			/// </summary>
			public const int notification_template_part_time = 2130903146;
			
			/// <summary>
			///  Layout outline_cell (index: 107)
			/// </summary>
			public const int outline_cell = 2130903147;
			
			/// <summary>
			///  Layout outline_popup (index: 108)
			/// </summary>
			public const int outline_popup = 2130903148;
			
			/// <summary>
			///  Layout pdf_grid_cell (index: 109)
			/// </summary>
			public const int pdf_grid_cell = 2130903149;
			
			/// <summary>
			///  Layout pdf_mass_bookmarking_popup (index: 110)
			/// </summary>
			public const int pdf_mass_bookmarking_popup = 2130903150;
			
			/// <summary>
			///  Layout pdf_search_popup (index: 111)
			/// </summary>
			public const int pdf_search_popup = 2130903151;
			
			/// <summary>
			///  Layout pdf_search_prev_next_popup (index: 112)
			/// </summary>
			public const int pdf_search_prev_next_popup = 2130903152;
			
			/// <summary>
			///  Layout pdf_search_result_cell (index: 113)
			/// </summary>
			public const int pdf_search_result_cell = 2130903153;
			
			/// <summary>
			///  Layout pdf_thumbnail_cell (index: 114)
			/// </summary>
			public const int pdf_thumbnail_cell = 2130903154;
			
			/// <summary>
			///  Layout pdf_thumbnail_grid (index: 115)
			/// </summary>
			public const int pdf_thumbnail_grid = 2130903155;
			
			/// <summary>
			///  Layout pdf_view_bookmarks_view (index: 116)
			/// </summary>
			public const int pdf_view_bookmarks_view = 2130903156;
			
			/// <summary>
			///  Layout pdfView (index: 117)
			/// </summary>
			public const int pdfView = 2130903157;
			
			/// <summary>
			///  Layout pdfView_AddBookmark (index: 118)
			/// </summary>
			public const int pdfView_AddBookmark = 2130903158;
			
			/// <summary>
			///  Layout pdfView_phone (index: 119)
			/// </summary>
			public const int pdfView_phone = 2130903159;
			
			/// <summary>
			///  Layout search_box (index: 120)
			/// </summary>
			public const int search_box = 2130903160;
			
			/// <summary>
			///  Layout search_header_cell (index: 121)
			/// </summary>
			public const int search_header_cell = 2130903161;
			
			/// <summary>
			///  Layout select_dialog_item_material (index: 122)
			/// </summary>
			public const int select_dialog_item_material = 2130903162;
			
			/// <summary>
			///  Layout select_dialog_multichoice_material (index: 123)
			/// </summary>
			public const int select_dialog_multichoice_material = 2130903163;
			
			/// <summary>
			///  Layout select_dialog_singlechoice_material (index: 124)
			/// </summary>
			public const int select_dialog_singlechoice_material = 2130903164;
			
			/// <summary>
			///  Layout simple_image_spinner_dropdown_item (index: 125)
			/// </summary>
			public const int simple_image_spinner_dropdown_item = 2130903165;
			
			/// <summary>
			///  Layout simple_image_spinner_item (index: 126)
			/// </summary>
			public const int simple_image_spinner_item = 2130903166;
			
			/// <summary>
			///  Layout SimpleUrlView (index: 127)
			/// </summary>
			public const int SimpleUrlView = 2130903167;
			
			/// <summary>
			///  Layout SplashDelayView (index: 128)
			/// </summary>
			public const int SplashDelayView = 2130903168;
			
			/// <summary>
			///  Layout SplashScreen (index: 129)
			/// </summary>
			public const int SplashScreen = 2130903169;
			
			/// <summary>
			///  Layout support_simple_spinner_dropdown_item (index: 130)
			/// </summary>
			public const int support_simple_spinner_dropdown_item = 2130903170;
			
			/// <summary>
			///  Layout switch_view (index: 131)
			/// </summary>
			public const int switch_view = 2130903171;
			
			/// <summary>
			///  Layout tools_annotation_property_advanced_view (index: 132)
			/// </summary>
			public const int tools_annotation_property_advanced_view = 2130903172;
			
			/// <summary>
			///  Layout tools_annotation_property_presets_view (index: 133)
			/// </summary>
			public const int tools_annotation_property_presets_view = 2130903173;
			
			/// <summary>
			///  Layout tools_annotation_property_view (index: 134)
			/// </summary>
			public const int tools_annotation_property_view = 2130903174;
			
			/// <summary>
			///  Layout tools_annotation_toolbar_state_popup (index: 135)
			/// </summary>
			public const int tools_annotation_toolbar_state_popup = 2130903175;
			
			/// <summary>
			///  Layout tools_dialog_annotation_popup_text_input (index: 136)
			/// </summary>
			public const int tools_dialog_annotation_popup_text_input = 2130903176;
			
			/// <summary>
			///  Layout tools_dialog_author_name (index: 137)
			/// </summary>
			public const int tools_dialog_author_name = 2130903177;
			
			/// <summary>
			///  Layout tools_dialog_floating_signature (index: 138)
			/// </summary>
			public const int tools_dialog_floating_signature = 2130903178;
			
			/// <summary>
			///  Layout tools_dialog_formfillchoice (index: 139)
			/// </summary>
			public const int tools_dialog_formfillchoice = 2130903179;
			
			/// <summary>
			///  Layout tools_dialog_formfilltext (index: 140)
			/// </summary>
			public const int tools_dialog_formfilltext = 2130903180;
			
			/// <summary>
			///  Layout tools_dialog_imagefilepicker (index: 141)
			/// </summary>
			public const int tools_dialog_imagefilepicker = 2130903181;
			
			/// <summary>
			///  Layout tools_dialog_imagefilepicker_imagefileadapter_row (index: 142)
			/// </summary>
			public const int tools_dialog_imagefilepicker_imagefileadapter_row = 2130903182;
			
			/// <summary>
			///  Layout tools_dialog_numberpicker (index: 143)
			/// </summary>
			public const int tools_dialog_numberpicker = 2130903183;
			
			/// <summary>
			///  Layout tools_dialog_rotate (index: 144)
			/// </summary>
			public const int tools_dialog_rotate = 2130903184;
			
			/// <summary>
			///  Layout tools_dialog_signatureappearancepicker (index: 145)
			/// </summary>
			public const int tools_dialog_signatureappearancepicker = 2130903185;
			
			/// <summary>
			///  Layout tools_dialog_signatureinfo (index: 146)
			/// </summary>
			public const int tools_dialog_signatureinfo = 2130903186;
			
			/// <summary>
			///  Layout tools_dialog_textsearch (index: 147)
			/// </summary>
			public const int tools_dialog_textsearch = 2130903187;
			
			/// <summary>
			///  Layout tools_form_field_edit_multiline (index: 148)
			/// </summary>
			public const int tools_form_field_edit_multiline = 2130903188;
			
			/// <summary>
			///  Layout tools_form_field_edit_singleline (index: 149)
			/// </summary>
			public const int tools_form_field_edit_singleline = 2130903189;
			
			/// <summary>
			///  Layout tools_free_text_inline_edittext (index: 150)
			/// </summary>
			public const int tools_free_text_inline_edittext = 2130903190;
			
			/// <summary>
			///  Layout tools_free_text_inline_toggle_button (index: 151)
			/// </summary>
			public const int tools_free_text_inline_toggle_button = 2130903191;
			
			/// <summary>
			///  Layout tools_gridview_color_picker (index: 152)
			/// </summary>
			public const int tools_gridview_color_picker = 2130903192;
			
			/// <summary>
			///  Layout tools_gridview_icon_picker (index: 153)
			/// </summary>
			public const int tools_gridview_icon_picker = 2130903193;
			
			/// <summary>
			///  Layout tools_linearlayout_seekbar_with_label (index: 154)
			/// </summary>
			public const int tools_linearlayout_seekbar_with_label = 2130903194;
			
			/// <summary>
			///  Layout TopDocumentsView (index: 155)
			/// </summary>
			public const int TopDocumentsView = 2130903195;
			
			/// <summary>
			///  Layout VideoView (index: 156)
			/// </summary>
			public const int VideoView = 2130903196;
			
			/// <summary>
			///  Layout web_viewer_view (index: 157)
			/// </summary>
			public const int web_viewer_view = 2130903197;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}
		
		/// <summary>
		///  Container for Menu resources.
		/// </summary>
		public class Menu
		{
			/// <summary>
			///  Menu cab_controls_fragment_thumbnails_view (index: 0)
			/// </summary>
			public const int cab_controls_fragment_thumbnails_view = 2131623936;
			
			/// <summary>
			///  Menu controls_fragment_thumbnails_view (index: 1)
			/// </summary>
			public const int controls_fragment_thumbnails_view = 2131623937;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Menu()
			{
			}
		}
		
		/// <summary>
		///  Container for Raw resources.
		/// </summary>
		public class Raw
		{
			/// <summary>
			///  pdfnet = 0x7f050000
			/// </summary>
			public const int pdfnet = 2131034112;

			/// <summary>
			///  pdftron = 0x7f050001
			/// </summary>
			public const int pdftron = 2131034113;

			/// <summary>
			///  stickynote_icons = 0x7f050002
			/// </summary>
			public const int stickynote_icons = 2131034114;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Raw()
			{
			}
		}
	}
}
#pragma warning restore 1591
