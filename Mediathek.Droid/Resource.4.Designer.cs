#pragma warning disable 1591

namespace Mediathek.Droid {
public partial class Resource {
    public class String {
        public const int ApplicationName = 2131099649;

        public const int Hello = 2131099648;

        public const int abc_action_bar_home_description = 2131099650;

        public const int abc_action_bar_home_description_format = 2131099651;

        public const int abc_action_bar_home_subtitle_description_format = 2131099652;

        public const int abc_action_bar_up_description = 2131099653;

        public const int abc_action_menu_overflow_description = 2131099654;

        public const int abc_action_mode_done = 2131099655;

        public const int abc_activity_chooser_view_see_all = 2131099656;

        public const int abc_activitychooserview_choose_application = 2131099657;

        public const int abc_capital_off = 2131099658;

        public const int abc_capital_on = 2131099659;

        public const int abc_font_family_body_1_material = 2131099671;

        public const int abc_font_family_body_2_material = 2131099672;

        public const int abc_font_family_button_material = 2131099673;

        public const int abc_font_family_caption_material = 2131099674;

        public const int abc_font_family_display_1_material = 2131099675;

        public const int abc_font_family_display_2_material = 2131099676;

        public const int abc_font_family_display_3_material = 2131099677;

        public const int abc_font_family_display_4_material = 2131099678;

        public const int abc_font_family_headline_material = 2131099679;

        public const int abc_font_family_menu_material = 2131099680;

        public const int abc_font_family_subhead_material = 2131099681;

        public const int abc_font_family_title_material = 2131099682;

        public const int abc_search_hint = 2131099660;

        public const int abc_searchview_description_clear = 2131099661;

        public const int abc_searchview_description_query = 2131099662;

        public const int abc_searchview_description_search = 2131099663;

        public const int abc_searchview_description_submit = 2131099664;

        public const int abc_searchview_description_voice = 2131099665;

        public const int abc_shareactionprovider_share_with = 2131099666;

        public const int abc_shareactionprovider_share_with_application = 2131099667;

        public const int abc_toolbar_collapse_description = 2131099668;

        public const int action_match_case = 2131099683;

        public const int action_whole_word = 2131099684;

        public const int add = 2131099685;

        public const int add_image_wait = 2131099686;

        public const int add_pdf_wait = 2131099687;

        public const int annot_caret = 2131099688;

        public const int annot_circle = 2131099689;

        public const int annot_free_text = 2131099690;

        public const int annot_highlight = 2131099691;

        public const int annot_ink = 2131099692;

        public const int annot_line = 2131099693;

        public const int annot_link = 2131099694;

        public const int annot_misc = 2131099695;

        public const int annot_polygon = 2131099696;

        public const int annot_polyline = 2131099697;

        public const int annot_square = 2131099698;

        public const int annot_squiggly = 2131099699;

        public const int annot_stamp = 2131099700;

        public const int annot_strikeout = 2131099701;

        public const int annot_text = 2131099702;

        public const int annot_underline = 2131099703;

        public const int app_name = 2131100039;

        public const int cancel = 2131099704;

        public const int clear = 2131099705;

        public const int controls_annotation_dialog_author = 2131099706;

        public const int controls_annotation_dialog_empty = 2131099707;

        public const int controls_annotation_dialog_listview_imageview_icon_description = 2131099708;

        public const int controls_annotation_dialog_loading = 2131099709;

        public const int controls_annotation_dialog_page = 2131099710;

        public const int controls_annotation_toolbar_btn_description_close = 2131099711;

        public const int controls_annotation_toolbar_btn_description_more = 2131099712;

        public const int controls_annotation_toolbar_btn_description_redo = 2131099713;

        public const int controls_annotation_toolbar_btn_description_undo = 2131099714;

        public const int controls_annotation_toolbar_tool_description_arrow = 2131099715;

        public const int controls_annotation_toolbar_tool_description_eraser = 2131099716;

        public const int controls_annotation_toolbar_tool_description_freehand = 2131099717;

        public const int controls_annotation_toolbar_tool_description_freetext = 2131099718;

        public const int controls_annotation_toolbar_tool_description_line = 2131099719;

        public const int controls_annotation_toolbar_tool_description_oval = 2131099720;

        public const int controls_annotation_toolbar_tool_description_pan = 2131099721;

        public const int controls_annotation_toolbar_tool_description_rectangle = 2131099722;

        public const int controls_annotation_toolbar_tool_description_signature = 2131099723;

        public const int controls_annotation_toolbar_tool_description_stickynote = 2131099724;

        public const int controls_annotation_toolbar_tool_description_text_highlight = 2131099725;

        public const int controls_annotation_toolbar_tool_description_text_squiggly = 2131099726;

        public const int controls_annotation_toolbar_tool_description_text_strikeout = 2131099727;

        public const int controls_annotation_toolbar_tool_description_text_underline = 2131099728;

        public const int controls_bookmark_dialog_default_empty_title = 2131099729;

        public const int controls_bookmark_dialog_default_title = 2131099730;

        public const int controls_bookmark_dialog_delete_all_message = 2131099731;

        public const int controls_bookmark_dialog_empty = 2131099732;

        public const int controls_misc_delete = 2131099733;

        public const int controls_misc_delete_all = 2131099734;

        public const int controls_misc_delete_all_annotations = 2131099999;

        public const int controls_misc_delete_all_bookmarks = 2131100000;

        public const int controls_misc_delete_annotation = 2131100001;

        public const int controls_misc_delete_annotation_on_page = 2131100002;

        public const int controls_misc_delete_bookmark = 2131100003;

        public const int controls_misc_delete_on_page = 2131099735;

        public const int controls_misc_duplicate = 2131099736;

        public const int controls_misc_export = 2131099737;

        public const int controls_misc_rename = 2131099738;

        public const int controls_misc_rename_bookmark = 2131100004;

        public const int controls_outline_dialog_empty = 2131099739;

        public const int controls_outline_dialog_imageview_back_description = 2131099740;

        public const int controls_outline_dialog_imageview_forward_description = 2131099741;

        public const int controls_simplecolorpicker_dialog_title = 2131099742;

        public const int controls_thumbnail_slider_thumbview_thumb_description = 2131099743;

        public const int controls_thumbnails_view_confirm_delete_hint = 2131099744;

        public const int controls_thumbnails_view_confirm_delete_msg = 2131099997;

        public const int controls_thumbnails_view_delete_msg_all_pages = 2131099745;

        public const int controls_thumbnails_view_description = 2131099746;

        public const int controls_thumbnails_view_option_rotate = 2131099747;

        public const int controls_thumbnails_view_selected = 2131099748;

        public const int controls_thumbnails_view_selected_count = 2131099998;

        public const int controls_thumbnails_view_selected_hint = 2131099749;

        public const int convert = 2131099750;

        public const int dialog_add_new_blank_pdf_title = 2131099751;

        public const int dialog_add_new_page_pdf_title = 2131099752;

        public const int dialog_add_new_photo_pdf_title = 2131099753;

        public const int dialog_add_page_blank = 2131099754;

        public const int dialog_add_page_color = 2131099755;

        public const int dialog_add_page_color_blueprint = 2131099756;

        public const int dialog_add_page_color_white = 2131099757;

        public const int dialog_add_page_color_yellow = 2131099758;

        public const int dialog_add_page_document_title = 2131099759;

        public const int dialog_add_page_graph = 2131099760;

        public const int dialog_add_page_grid = 2131099761;

        public const int dialog_add_page_lined = 2131099762;

        public const int dialog_add_page_music = 2131099763;

        public const int dialog_add_page_num_pages = 2131099764;

        public const int dialog_add_page_num_pages_hint = 2131099765;

        public const int dialog_add_page_orientation = 2131099766;

        public const int dialog_add_page_orientation_landscape = 2131099767;

        public const int dialog_add_page_orientation_portrait = 2131099768;

        public const int dialog_add_page_page_size = 2131099769;

        public const int dialog_add_page_page_size_a3 = 2131099770;

        public const int dialog_add_page_page_size_a4 = 2131099771;

        public const int dialog_add_page_page_size_ledger = 2131099772;

        public const int dialog_add_page_page_size_legal = 2131099773;

        public const int dialog_add_page_page_size_letter = 2131099774;

        public const int dialog_add_page_page_size_same = 2131099775;

        public const int dialog_add_page_title = 2131099776;

        public const int dialog_add_page_title_newdoc = 2131099777;

        public const int dialog_add_pdf_doc_title = 2131099778;

        public const int dialog_add_pdf_document_error_message = 2131099779;

        public const int dialog_add_photo_document_filename_error_message = 2131099780;

        public const int dialog_add_photo_document_filename_file_error = 2131099781;

        public const int dialog_password_incorrect_message = 2131099782;

        public const int dialog_password_message = 2131099783;

        public const int dialog_password_title = 2131099784;

        public const int dialog_print_annotations_summary_text_annotations = 2131099785;

        public const int dialog_print_annotations_summary_text_document = 2131099786;

        public const int dialog_print_annotations_summary_text_summary = 2131099787;

        public const int dialog_print_annotations_summary_title = 2131099788;

        public const int dialog_rotate_all_pages = 2131099789;

        public const int dialog_rotate_clockwise = 2131099790;

        public const int dialog_rotate_counter_clockwise = 2131099791;

        public const int dialog_rotate_current_page = 2131099792;

        public const int dialog_rotate_even_pages = 2131099793;

        public const int dialog_rotate_odd_pages = 2131099794;

        public const int dialog_rotate_preview = 2131099795;

        public const int dialog_rotate_title = 2131099796;

        public const int do_not_show_again = 2131100005;

        public const int error_has_portfolio_message = 2131099797;

        public const int error_has_xfa_forms_message = 2131099798;

        public const int error_text_to_speech = 2131099799;

        public const int error_thrown_text_to_speech = 2131099800;

        public const int free_text_fonts_prompt = 2131099801;

        public const int image_stamper_error = 2131099802;

        public const int image_stamper_file_not_found_error = 2131099803;

        public const int image_stamper_intent_title = 2131099804;

        public const int image_stamper_wrong_file_type_error = 2131099805;

        public const int library_name = 2131100038;

        public const int merge = 2131099806;

        public const int ok = 2131099807;

        public const int optimize_advanced = 2131099808;

        public const int optimize_advanced_compression_color_mode = 2131099809;

        public const int optimize_advanced_compression_mono_mode = 2131099810;

        public const int optimize_advanced_compression_quality = 2131099811;

        public const int optimize_advanced_downsample_message1 = 2131099812;

        public const int optimize_advanced_downsample_message2 = 2131099813;

        public const int optimize_advanced_title1 = 2131099814;

        public const int optimize_advanced_title2 = 2131099815;

        public const int optimize_basic = 2131099816;

        public const int optimize_basic_one = 2131099817;

        public const int optimize_basic_second = 2131099818;

        public const int optimize_basic_third = 2131099819;

        public const int optimize_basic_title = 2131099820;

        public const int optimize_compression_color_mode_jpeg = 2131100006;

        public const int optimize_compression_color_mode_jpeg2000 = 2131100007;

        public const int optimize_compression_color_mode_no_compression = 2131099821;

        public const int optimize_compression_color_mode_png = 2131100008;

        public const int optimize_downsampling_max_options_1 = 2131100009;

        public const int optimize_downsampling_max_options_2 = 2131100010;

        public const int optimize_downsampling_max_options_3 = 2131100011;

        public const int optimize_downsampling_max_options_4 = 2131100012;

        public const int optimize_downsampling_max_options_5 = 2131100013;

        public const int optimize_downsampling_max_options_6 = 2131100014;

        public const int optimize_downsampling_max_options_7 = 2131100015;

        public const int optimize_downsampling_max_options_8 = 2131100016;

        public const int optimize_downsampling_resample_options_1 = 2131100017;

        public const int optimize_downsampling_resample_options_2 = 2131100018;

        public const int optimize_downsampling_resample_options_3 = 2131100019;

        public const int optimize_downsampling_resample_options_4 = 2131100020;

        public const int optimize_downsampling_resample_options_5 = 2131100021;

        public const int optimize_quality_options_high = 2131099822;

        public const int optimize_quality_options_low = 2131099823;

        public const int optimize_quality_options_max = 2131099824;

        public const int optimize_quality_options_medium = 2131099825;

        public const int password_input_hint = 2131099826;

        public const int redo = 2131099827;

        public const int search_hint = 2131099828;

        public const int search_in_progress = 2131099829;

        public const int search_menu_title = 2131099669;

        public const int search_progress_text = 2131099830;

        public const int search_results_canceled = 2131099831;

        public const int search_results_invalid = 2131099832;

        public const int search_results_no_section = 2131099833;

        public const int search_results_none = 2131099834;

        public const int search_results_num = 2131099835;

        public const int search_results_page = 2131099836;

        public const int search_results_text = 2131099837;

        public const int select = 2131099838;

        public const int show_password_option = 2131099839;

        public const int snack_bar_file_info_message = 2131099840;

        public const int status_bar_notification_info_overflow = 2131099670;

        public const int text_to_speech_mute_volume = 2131099841;

        public const int toast_file_info_message = 2131099842;

        public const int tools_annotation_property_font1 = 2131100022;

        public const int tools_annotation_property_font2 = 2131100023;

        public const int tools_annotation_property_font3 = 2131100024;

        public const int tools_annotation_property_font4 = 2131100025;

        public const int tools_annotation_property_opacity1 = 2131100026;

        public const int tools_annotation_property_opacity2 = 2131100027;

        public const int tools_annotation_property_opacity3 = 2131100028;

        public const int tools_annotation_property_opacity4 = 2131100029;

        public const int tools_annotation_property_restore_warning_message = 2131099843;

        public const int tools_annotation_property_restore_warning_title = 2131099844;

        public const int tools_annotation_property_tab_custom = 2131099845;

        public const int tools_annotation_property_tab_fill = 2131099846;

        public const int tools_annotation_property_tab_presets = 2131099847;

        public const int tools_annotation_property_tab_stroke = 2131099848;

        public const int tools_annotation_property_thickness1 = 2131100030;

        public const int tools_annotation_property_thickness2 = 2131100031;

        public const int tools_annotation_property_thickness3 = 2131100032;

        public const int tools_annotation_property_thickness4 = 2131100033;

        public const int tools_copy_annot_confirmation = 2131099849;

        public const int tools_copy_annot_waiting = 2131099850;

        public const int tools_copy_confirmation = 2131099851;

        public const int tools_dialog_annotation_popup_note_hint = 2131099852;

        public const int tools_dialog_annotation_popup_text_hint = 2131099853;

        public const int tools_dialog_annotation_popup_view_mode_hint = 2131099854;

        public const int tools_dialog_author_name_message = 2131099855;

        public const int tools_dialog_author_name_title = 2131099856;

        public const int tools_dialog_colorpicker_title = 2131099857;

        public const int tools_dialog_flatten_dialog_positive_btn = 2131099858;

        public const int tools_dialog_floating_sig_button_add = 2131099859;

        public const int tools_dialog_floating_sig_button_clear = 2131099860;

        public const int tools_dialog_floating_sig_checkbox_default = 2131099861;

        public const int tools_dialog_floating_sig_flatten_dialog_msg = 2131099862;

        public const int tools_dialog_floating_sig_flatten_dialog_title = 2131099863;

        public const int tools_dialog_floating_sig_msg_delete_signature = 2131099864;

        public const int tools_dialog_floating_sig_msg_overwrite_signature = 2131099865;

        public const int tools_dialog_floating_sig_sign_here = 2131099866;

        public const int tools_dialog_formfilltext_title = 2131099867;

        public const int tools_dialog_open_web_page_message = 2131099868;

        public const int tools_dialog_open_web_page_title = 2131099869;

        public const int tools_dialog_simple_color_picker_btn_description_black = 2131099870;

        public const int tools_dialog_simple_color_picker_btn_description_blue = 2131099871;

        public const int tools_dialog_simple_color_picker_btn_description_gray = 2131099872;

        public const int tools_dialog_simple_color_picker_btn_description_green = 2131099873;

        public const int tools_dialog_simple_color_picker_btn_description_orange = 2131099874;

        public const int tools_dialog_simple_color_picker_btn_description_red = 2131099875;

        public const int tools_dialog_simple_color_picker_btn_description_teal = 2131099876;

        public const int tools_dialog_simple_color_picker_btn_description_transparent = 2131099877;

        public const int tools_dialog_simple_color_picker_btn_description_violet = 2131099878;

        public const int tools_dialog_simple_color_picker_btn_description_yellow = 2131099879;

        public const int tools_dialog_stamper_flatten_dialog_msg = 2131099880;

        public const int tools_dialog_stamper_flatten_dialog_title = 2131099881;

        public const int tools_dialog_textsearch_case_sensitive = 2131099882;

        public const int tools_dialog_textsearch_invalid_string = 2131099883;

        public const int tools_dialog_textsearch_nothing_found = 2131099884;

        public const int tools_dialog_textsearch_regexp = 2131099885;

        public const int tools_dialog_textsearch_search_canceled = 2131099886;

        public const int tools_dialog_textsearch_title = 2131099887;

        public const int tools_dialog_textsearch_wholeword = 2131099888;

        public const int tools_digitalsignature_adding_signature = 2131099889;

        public const int tools_digitalsignature_choose_image = 2131099890;

        public const int tools_digitalsignature_erase = 2131099891;

        public const int tools_digitalsignature_error_appearance = 2131099892;

        public const int tools_digitalsignature_error_invalid_image_path = 2131099893;

        public const int tools_digitalsignature_field_already_signed = 2131099894;

        public const int tools_digitalsignature_location = 2131099895;

        public const int tools_digitalsignature_msg_failed_to_save = 2131099896;

        public const int tools_digitalsignature_msg_file_locked = 2131099897;

        public const int tools_digitalsignature_msg_saved = 2131099898;

        public const int tools_digitalsignature_name = 2131099899;

        public const int tools_digitalsignature_pick_image = 2131099900;

        public const int tools_digitalsignature_reason = 2131099901;

        public const int tools_digitalsignature_signature_info = 2131099902;

        public const int tools_digitalsignature_text_1 = 2131099903;

        public const int tools_digitalsignature_text_2 = 2131099904;

        public const int tools_digitalsignature_use_appearance = 2131099905;

        public const int tools_grid_color_btn_description = 2131099906;

        public const int tools_grid_icon_btn_description = 2131099907;

        public const int tools_misc_close = 2131099908;

        public const int tools_misc_longpressforoptions = 2131099909;

        public const int tools_misc_no = 2131099910;

        public const int tools_misc_nofilename = 2131099911;

        public const int tools_misc_open = 2131099912;

        public const int tools_misc_openwith = 2131099913;

        public const int tools_misc_pagerange = 2131099914;

        public const int tools_misc_please_wait = 2131099915;

        public const int tools_misc_save = 2131099916;

        public const int tools_misc_sendemail = 2131099917;

        public const int tools_misc_skip = 2131099918;

        public const int tools_misc_thickness = 2131099919;

        public const int tools_misc_yes = 2131099920;

        public const int tools_paste_annot_waiting = 2131099921;

        public const int tools_qm_add_note = 2131099922;

        public const int tools_qm_appearance = 2131099923;

        public const int tools_qm_arrow = 2131099924;

        public const int tools_qm_color = 2131099925;

        public const int tools_qm_copy = 2131099926;

        public const int tools_qm_copy_text = 2131099927;

        public const int tools_qm_copy_to_clipboard = 2131099928;

        public const int tools_qm_define = 2131099929;

        public const int tools_qm_delete = 2131099930;

        public const int tools_qm_edit = 2131099931;

        public const int tools_qm_ellipse = 2131099932;

        public const int tools_qm_eraser = 2131099933;

        public const int tools_qm_field_signed = 2131099934;

        public const int tools_qm_fill_color = 2131099935;

        public const int tools_qm_flatten = 2131099936;

        public const int tools_qm_free_text = 2131099937;

        public const int tools_qm_freehand = 2131099938;

        public const int tools_qm_highlight = 2131099939;

        public const int tools_qm_line = 2131099940;

        public const int tools_qm_new_signature = 2131099941;

        public const int tools_qm_note = 2131099942;

        public const int tools_qm_opacity = 2131099943;

        public const int tools_qm_open_attachment = 2131099944;

        public const int tools_qm_paste = 2131099945;

        public const int tools_qm_rectangle = 2131099946;

        public const int tools_qm_reply = 2131099947;

        public const int tools_qm_rotate = 2131099948;

        public const int tools_qm_search = 2131099949;

        public const int tools_qm_share = 2131099950;

        public const int tools_qm_sign_and_save = 2131099951;

        public const int tools_qm_signature = 2131099952;

        public const int tools_qm_squiggly = 2131099953;

        public const int tools_qm_stamper = 2131099954;

        public const int tools_qm_sticky_note = 2131099955;

        public const int tools_qm_strikeout = 2131099956;

        public const int tools_qm_stroke_color = 2131099957;

        public const int tools_qm_text = 2131099958;

        public const int tools_qm_text_color = 2131099959;

        public const int tools_qm_text_size = 2131099960;

        public const int tools_qm_text_to_speech = 2131099961;

        public const int tools_qm_textmarkup_type = 2131099962;

        public const int tools_qm_thickness = 2131099963;

        public const int tools_qm_translate = 2131099964;

        public const int tools_qm_underline = 2131099965;

        public const int tools_qm_use_saved_sig = 2131099966;

        public const int tools_qm_view_note = 2131099967;

        public const int tools_richmedia_error_extracting_media = 2131099968;

        public const int tools_richmedia_playback_end = 2131099969;

        public const int tools_richmedia_please_wait_loading = 2131099970;

        public const int tools_richmedia_unsupported_format = 2131099971;

        public const int tools_share_subject = 2131099972;

        public const int tools_share_subject_fallback = 2131099973;

        public const int tools_share_title = 2131099974;

        public const int undo = 2131099975;

        public const int undo_redo_annot_action = 2131100034;

        public const int undo_redo_annot_add = 2131099976;

        public const int undo_redo_annot_modify = 2131099977;

        public const int undo_redo_annot_remove = 2131099978;

        public const int undo_redo_annots_remove = 2131100035;

        public const int undo_redo_bookmark_modify = 2131100036;

        public const int undo_redo_crop_pages = 2131100037;

        public const int undo_redo_page_add = 2131099979;

        public const int undo_redo_page_delete = 2131099980;

        public const int undo_redo_page_move = 2131099981;

        public const int undo_redo_page_rotate = 2131099982;

        public const int user_crop_auto_crop_progress = 2131099983;

        public const int user_crop_auto_crop_title = 2131099984;

        public const int user_crop_manual_crop_all_pages = 2131099985;

        public const int user_crop_manual_crop_crop_all_toast = 2131099986;

        public const int user_crop_manual_crop_crop_even_toast = 2131099987;

        public const int user_crop_manual_crop_crop_odd_toast = 2131099988;

        public const int user_crop_manual_crop_done = 2131099989;

        public const int user_crop_manual_crop_even_pages = 2131099990;

        public const int user_crop_manual_crop_odd_pages = 2131099991;

        public const int user_crop_manual_crop_page_label = 2131099992;

        public const int user_crop_selection_auto_crop = 2131099993;

        public const int user_crop_selection_description = 2131099994;

        public const int user_crop_selection_manual_crop = 2131099995;

        public const int user_crop_selection_remove_crop = 2131099996;

        static String() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private String() {
        }
    }
}
}
#pragma warning restore 1591
