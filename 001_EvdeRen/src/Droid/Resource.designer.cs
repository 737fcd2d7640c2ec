#pragma warning disable 1591

namespace EvdeRen.Droid {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f060006
			public const int abc_ab_share_pack_mtrl_alpha = 2131230726;
			
			// aapt resource value: 0x7f060007
			public const int abc_action_bar_item_background_material = 2131230727;
			
			// aapt resource value: 0x7f060008
			public const int abc_btn_borderless_material = 2131230728;
			
			// aapt resource value: 0x7f060009
			public const int abc_btn_check_material = 2131230729;
			
			// aapt resource value: 0x7f06000a
			public const int abc_btn_check_to_on_mtrl_000 = 2131230730;
			
			// aapt resource value: 0x7f06000b
			public const int abc_btn_check_to_on_mtrl_015 = 2131230731;
			
			// aapt resource value: 0x7f06000c
			public const int abc_btn_colored_material = 2131230732;
			
			// aapt resource value: 0x7f06000d
			public const int abc_btn_default_mtrl_shape = 2131230733;
			
			// aapt resource value: 0x7f06000e
			public const int abc_btn_radio_material = 2131230734;
			
			// aapt resource value: 0x7f06000f
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230735;
			
			// aapt resource value: 0x7f060010
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230736;
			
			// aapt resource value: 0x7f060011
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230737;
			
			// aapt resource value: 0x7f060012
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230738;
			
			// aapt resource value: 0x7f060013
			public const int abc_cab_background_internal_bg = 2131230739;
			
			// aapt resource value: 0x7f060014
			public const int abc_cab_background_top_material = 2131230740;
			
			// aapt resource value: 0x7f060015
			public const int abc_cab_background_top_mtrl_alpha = 2131230741;
			
			// aapt resource value: 0x7f060016
			public const int abc_control_background_material = 2131230742;
			
			// aapt resource value: 0x7f060017
			public const int abc_dialog_material_background = 2131230743;
			
			// aapt resource value: 0x7f060018
			public const int abc_edit_text_material = 2131230744;
			
			// aapt resource value: 0x7f060019
			public const int abc_ic_ab_back_material = 2131230745;
			
			// aapt resource value: 0x7f06001a
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230746;
			
			// aapt resource value: 0x7f06001b
			public const int abc_ic_clear_material = 2131230747;
			
			// aapt resource value: 0x7f06001c
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230748;
			
			// aapt resource value: 0x7f06001d
			public const int abc_ic_go_search_api_material = 2131230749;
			
			// aapt resource value: 0x7f06001e
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230750;
			
			// aapt resource value: 0x7f06001f
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230751;
			
			// aapt resource value: 0x7f060020
			public const int abc_ic_menu_overflow_material = 2131230752;
			
			// aapt resource value: 0x7f060021
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230753;
			
			// aapt resource value: 0x7f060022
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230754;
			
			// aapt resource value: 0x7f060023
			public const int abc_ic_menu_share_mtrl_alpha = 2131230755;
			
			// aapt resource value: 0x7f060024
			public const int abc_ic_search_api_material = 2131230756;
			
			// aapt resource value: 0x7f060025
			public const int abc_ic_star_black_16dp = 2131230757;
			
			// aapt resource value: 0x7f060026
			public const int abc_ic_star_black_36dp = 2131230758;
			
			// aapt resource value: 0x7f060027
			public const int abc_ic_star_black_48dp = 2131230759;
			
			// aapt resource value: 0x7f060028
			public const int abc_ic_star_half_black_16dp = 2131230760;
			
			// aapt resource value: 0x7f060029
			public const int abc_ic_star_half_black_36dp = 2131230761;
			
			// aapt resource value: 0x7f06002a
			public const int abc_ic_star_half_black_48dp = 2131230762;
			
			// aapt resource value: 0x7f06002b
			public const int abc_ic_voice_search_api_material = 2131230763;
			
			// aapt resource value: 0x7f06002c
			public const int abc_item_background_holo_dark = 2131230764;
			
			// aapt resource value: 0x7f06002d
			public const int abc_item_background_holo_light = 2131230765;
			
			// aapt resource value: 0x7f06002e
			public const int abc_list_divider_material = 2131230766;
			
			// aapt resource value: 0x7f06002f
			public const int abc_list_divider_mtrl_alpha = 2131230767;
			
			// aapt resource value: 0x7f060030
			public const int abc_list_focused_holo = 2131230768;
			
			// aapt resource value: 0x7f060031
			public const int abc_list_longpressed_holo = 2131230769;
			
			// aapt resource value: 0x7f060032
			public const int abc_list_pressed_holo_dark = 2131230770;
			
			// aapt resource value: 0x7f060033
			public const int abc_list_pressed_holo_light = 2131230771;
			
			// aapt resource value: 0x7f060034
			public const int abc_list_selector_background_transition_holo_dark = 2131230772;
			
			// aapt resource value: 0x7f060035
			public const int abc_list_selector_background_transition_holo_light = 2131230773;
			
			// aapt resource value: 0x7f060036
			public const int abc_list_selector_disabled_holo_dark = 2131230774;
			
			// aapt resource value: 0x7f060037
			public const int abc_list_selector_disabled_holo_light = 2131230775;
			
			// aapt resource value: 0x7f060038
			public const int abc_list_selector_holo_dark = 2131230776;
			
			// aapt resource value: 0x7f060039
			public const int abc_list_selector_holo_light = 2131230777;
			
			// aapt resource value: 0x7f06003a
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230778;
			
			// aapt resource value: 0x7f06003b
			public const int abc_popup_background_mtrl_mult = 2131230779;
			
			// aapt resource value: 0x7f06003c
			public const int abc_ratingbar_indicator_material = 2131230780;
			
			// aapt resource value: 0x7f06003d
			public const int abc_ratingbar_material = 2131230781;
			
			// aapt resource value: 0x7f06003e
			public const int abc_ratingbar_small_material = 2131230782;
			
			// aapt resource value: 0x7f06003f
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230783;
			
			// aapt resource value: 0x7f060040
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230784;
			
			// aapt resource value: 0x7f060041
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230785;
			
			// aapt resource value: 0x7f060042
			public const int abc_scrubber_primary_mtrl_alpha = 2131230786;
			
			// aapt resource value: 0x7f060043
			public const int abc_scrubber_track_mtrl_alpha = 2131230787;
			
			// aapt resource value: 0x7f060044
			public const int abc_seekbar_thumb_material = 2131230788;
			
			// aapt resource value: 0x7f060045
			public const int abc_seekbar_tick_mark_material = 2131230789;
			
			// aapt resource value: 0x7f060046
			public const int abc_seekbar_track_material = 2131230790;
			
			// aapt resource value: 0x7f060047
			public const int abc_spinner_mtrl_am_alpha = 2131230791;
			
			// aapt resource value: 0x7f060048
			public const int abc_spinner_textfield_background_material = 2131230792;
			
			// aapt resource value: 0x7f060049
			public const int abc_switch_thumb_material = 2131230793;
			
			// aapt resource value: 0x7f06004a
			public const int abc_switch_track_mtrl_alpha = 2131230794;
			
			// aapt resource value: 0x7f06004b
			public const int abc_tab_indicator_material = 2131230795;
			
			// aapt resource value: 0x7f06004c
			public const int abc_tab_indicator_mtrl_alpha = 2131230796;
			
			// aapt resource value: 0x7f06004d
			public const int abc_text_cursor_material = 2131230797;
			
			// aapt resource value: 0x7f06004e
			public const int abc_text_select_handle_left_mtrl_dark = 2131230798;
			
			// aapt resource value: 0x7f06004f
			public const int abc_text_select_handle_left_mtrl_light = 2131230799;
			
			// aapt resource value: 0x7f060050
			public const int abc_text_select_handle_middle_mtrl_dark = 2131230800;
			
			// aapt resource value: 0x7f060051
			public const int abc_text_select_handle_middle_mtrl_light = 2131230801;
			
			// aapt resource value: 0x7f060052
			public const int abc_text_select_handle_right_mtrl_dark = 2131230802;
			
			// aapt resource value: 0x7f060053
			public const int abc_text_select_handle_right_mtrl_light = 2131230803;
			
			// aapt resource value: 0x7f060054
			public const int abc_textfield_activated_mtrl_alpha = 2131230804;
			
			// aapt resource value: 0x7f060055
			public const int abc_textfield_default_mtrl_alpha = 2131230805;
			
			// aapt resource value: 0x7f060056
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230806;
			
			// aapt resource value: 0x7f060057
			public const int abc_textfield_search_default_mtrl_alpha = 2131230807;
			
			// aapt resource value: 0x7f060058
			public const int abc_textfield_search_material = 2131230808;
			
			// aapt resource value: 0x7f060059
			public const int abc_vector_test = 2131230809;
			
			// aapt resource value: 0x7f06005a
			public const int ac_addaccount = 2131230810;
			
			// aapt resource value: 0x7f06005b
			public const int ac_addaccount_bottom = 2131230811;
			
			// aapt resource value: 0x7f06005c
			public const int ac_addaccount_top = 2131230812;
			
			// aapt resource value: 0x7f06005d
			public const int ac_addcat = 2131230813;
			
			// aapt resource value: 0x7f06005e
			public const int ac_addcat_bottom = 2131230814;
			
			// aapt resource value: 0x7f06005f
			public const int ac_addcat_top = 2131230815;
			
			// aapt resource value: 0x7f060060
			public const int ac_addgoal = 2131230816;
			
			// aapt resource value: 0x7f060061
			public const int ac_addgoal_bottom = 2131230817;
			
			// aapt resource value: 0x7f060062
			public const int ac_addgoal_top = 2131230818;
			
			// aapt resource value: 0x7f060063
			public const int ac_addincome = 2131230819;
			
			// aapt resource value: 0x7f060064
			public const int ac_addincome_bottom = 2131230820;
			
			// aapt resource value: 0x7f060065
			public const int ac_addincome_top = 2131230821;
			
			// aapt resource value: 0x7f060066
			public const int ac_big_coin = 2131230822;
			
			// aapt resource value: 0x7f060067
			public const int ac_button_done = 2131230823;
			
			// aapt resource value: 0x7f060068
			public const int ac_button_done_pressed = 2131230824;
			
			// aapt resource value: 0x7f060069
			public const int ac_button_value = 2131230825;
			
			// aapt resource value: 0x7f06006a
			public const int ac_button_value_pressed = 2131230826;
			
			// aapt resource value: 0x7f06006b
			public const int ac_input_field = 2131230827;
			
			// aapt resource value: 0x7f06006c
			public const int add = 2131230828;
			
			// aapt resource value: 0x7f06006d
			public const int add_pressed = 2131230829;
			
			// aapt resource value: 0x7f06006e
			public const int add_selector = 2131230830;
			
			// aapt resource value: 0x7f06006f
			public const int addtr_bg = 2131230831;
			
			// aapt resource value: 0x7f060070
			public const int addtr_bg_subcat_mask = 2131230832;
			
			// aapt resource value: 0x7f060071
			public const int addtr_category = 2131230833;
			
			// aapt resource value: 0x7f060072
			public const int addtr_category_active = 2131230834;
			
			// aapt resource value: 0x7f060073
			public const int addtr_category_selector = 2131230835;
			
			// aapt resource value: 0x7f060074
			public const int animation_sync = 2131230836;
			
			// aapt resource value: 0x7f060075
			public const int animation_sync_01 = 2131230837;
			
			// aapt resource value: 0x7f060076
			public const int animation_sync_02 = 2131230838;
			
			// aapt resource value: 0x7f060077
			public const int animation_sync_03 = 2131230839;
			
			// aapt resource value: 0x7f060078
			public const int animation_sync_04 = 2131230840;
			
			// aapt resource value: 0x7f060079
			public const int animation_sync_05 = 2131230841;
			
			// aapt resource value: 0x7f06007a
			public const int animation_sync_06 = 2131230842;
			
			// aapt resource value: 0x7f06007b
			public const int animation_sync_07 = 2131230843;
			
			// aapt resource value: 0x7f06007c
			public const int animation_sync_08 = 2131230844;
			
			// aapt resource value: 0x7f06007d
			public const int animation_sync_09 = 2131230845;
			
			// aapt resource value: 0x7f06007e
			public const int animation_sync_10 = 2131230846;
			
			// aapt resource value: 0x7f06007f
			public const int animation_sync_11 = 2131230847;
			
			// aapt resource value: 0x7f060080
			public const int animation_sync_12 = 2131230848;
			
			// aapt resource value: 0x7f060081
			public const int arrow_disabled = 2131230849;
			
			// aapt resource value: 0x7f060082
			public const int arrow_left = 2131230850;
			
			// aapt resource value: 0x7f060083
			public const int arrow_left_2 = 2131230851;
			
			// aapt resource value: 0x7f060084
			public const int arrow_left_2_selector = 2131230852;
			
			// aapt resource value: 0x7f060085
			public const int arrow_left_selector = 2131230853;
			
			// aapt resource value: 0x7f060086
			public const int arrow_month = 2131230854;
			
			// aapt resource value: 0x7f060087
			public const int arrow_right = 2131230855;
			
			// aapt resource value: 0x7f060088
			public const int arrow_right_2 = 2131230856;
			
			// aapt resource value: 0x7f060089
			public const int arrow_right_2_selector = 2131230857;
			
			// aapt resource value: 0x7f06008a
			public const int arrow_right_selector = 2131230858;
			
			// aapt resource value: 0x7f06008b
			public const int arrow_unlim = 2131230859;
			
			// aapt resource value: 0x7f06008c
			public const int auto_complete_bg_line = 2131230860;
			
			// aapt resource value: 0x7f06008d
			public const int auto_complete_bg_line_focused = 2131230861;
			
			// aapt resource value: 0x7f06008e
			public const int auto_complete_edit_text_selector = 2131230862;
			
			// aapt resource value: 0x7f06008f
			public const int avd_hide_password = 2131230863;
			
			// aapt resource value: 0x7f060090
			public const int avd_show_password = 2131230864;
			
			// aapt resource value: 0x7f060091
			public const int backspace = 2131230865;
			
			// aapt resource value: 0x7f060092
			public const int bage_premium_green = 2131230866;
			
			// aapt resource value: 0x7f060093
			public const int bage_premium_red = 2131230867;
			
			// aapt resource value: 0x7f060094
			public const int balance_portrait = 2131230868;
			
			// aapt resource value: 0x7f060095
			public const int Bank_popup = 2131230869;
			
			// aapt resource value: 0x7f060096
			public const int bars_portrait = 2131230870;
			
			// aapt resource value: 0x7f060097
			public const int bg = 2131230871;
			
			// aapt resource value: 0x7f060098
			public const int bg_ac_blue = 2131230872;
			
			// aapt resource value: 0x7f060099
			public const int bg_ac_goal = 2131230873;
			
			// aapt resource value: 0x7f06009a
			public const int bg_ac_green = 2131230874;
			
			// aapt resource value: 0x7f06009b
			public const int bg_ac_orange = 2131230875;
			
			// aapt resource value: 0x7f06009c
			public const int bg_bage_pr_black = 2131230876;
			
			// aapt resource value: 0x7f06009d
			public const int bg_bage_pr_red = 2131230877;
			
			// aapt resource value: 0x7f06009e
			public const int bg_bage_pr_yellow = 2131230878;
			
			// aapt resource value: 0x7f06009f
			public const int bg_edit_text = 2131230879;
			
			// aapt resource value: 0x7f0600a0
			public const int bg_edit_text_focused = 2131230880;
			
			// aapt resource value: 0x7f0600a1
			public const int bg_indicator = 2131230881;
			
			// aapt resource value: 0x7f0600a2
			public const int bg_info = 2131230882;
			
			// aapt resource value: 0x7f0600a3
			public const int bg_mail = 2131230883;
			
			// aapt resource value: 0x7f0600a4
			public const int bg_main_screen = 2131230884;
			
			// aapt resource value: 0x7f0600a5
			public const int bg_sale_badge = 2131230885;
			
			// aapt resource value: 0x7f0600a6
			public const int bg_sync_indicator = 2131230886;
			
			// aapt resource value: 0x7f0600a7
			public const int bg_welcome = 2131230887;
			
			// aapt resource value: 0x7f0600a8
			public const int big_coin = 2131230888;
			
			// aapt resource value: 0x7f0600a9
			public const int bitmap_coin_bg = 2131230889;
			
			// aapt resource value: 0x7f0600aa
			public const int bitmap_coin_bg_account = 2131230890;
			
			// aapt resource value: 0x7f0600ab
			public const int bitmap_coin_bg_expense = 2131230891;
			
			// aapt resource value: 0x7f0600ac
			public const int bitmap_coin_bg_income = 2131230892;
			
			// aapt resource value: 0x7f0600ad
			public const int bitmap_coin_lock = 2131230893;
			
			// aapt resource value: 0x7f0600ae
			public const int bitmap_coin_progress_blue = 2131230894;
			
			// aapt resource value: 0x7f0600af
			public const int bitmap_coin_progress_green = 2131230895;
			
			// aapt resource value: 0x7f0600b0
			public const int bitmap_coin_progress_orange = 2131230896;
			
			// aapt resource value: 0x7f0600b1
			public const int bitmap_coin_progress_red = 2131230897;
			
			// aapt resource value: 0x7f0600b2
			public const int bitmap_debt_circle_green = 2131230898;
			
			// aapt resource value: 0x7f0600b3
			public const int bitmap_debt_circle_red = 2131230899;
			
			// aapt resource value: 0x7f0600b4
			public const int black_star = 2131230900;
			
			// aapt resource value: 0x7f0600b5
			public const int blackline = 2131230901;
			
			// aapt resource value: 0x7f0600b6
			public const int bottom_bar = 2131230902;
			
			// aapt resource value: 0x7f0600bc
			public const int btn_at_add = 2131230908;
			
			// aapt resource value: 0x7f0600b7
			public const int bt_at_add_tag = 2131230903;
			
			// aapt resource value: 0x7f0600bd
			public const int btn_at_add_lock = 2131230909;
			
			// aapt resource value: 0x7f0600be
			public const int btn_at_edit = 2131230910;
			
			// aapt resource value: 0x7f0600bf
			public const int btn_at_tag = 2131230911;
			
			// aapt resource value: 0x7f0600b8
			public const int bt_halloween = 2131230904;
			
			// aapt resource value: 0x7f0600b9
			public const int bt_net_left = 2131230905;
			
			// aapt resource value: 0x7f0600ba
			public const int bt_net_right = 2131230906;
			
			// aapt resource value: 0x7f0600bb
			public const int bt_share = 2131230907;
			
			// aapt resource value: 0x7f0600c0
			public const int btn_calculator_pressed = 2131230912;
			
			// aapt resource value: 0x7f0600c1
			public const int btn_calculator_selector = 2131230913;
			
			// aapt resource value: 0x7f0600c2
			public const int btn_date_done_color_selector = 2131230914;
			
			// aapt resource value: 0x7f0600c3
			public const int btn_date_done_pressed = 2131230915;
			
			// aapt resource value: 0x7f0600c4
			public const int btn_date_done_selector = 2131230916;
			
			// aapt resource value: 0x7f0600c5
			public const int btn_flat_black_normal = 2131230917;
			
			// aapt resource value: 0x7f0600c6
			public const int btn_flat_black_selector = 2131230918;
			
			// aapt resource value: 0x7f0600c7
			public const int btn_flat_border_normal = 2131230919;
			
			// aapt resource value: 0x7f0600c8
			public const int btn_flat_border_pressed = 2131230920;
			
			// aapt resource value: 0x7f0600c9
			public const int btn_flat_border_selector = 2131230921;
			
			// aapt resource value: 0x7f0600ca
			public const int btn_flat_border_white_normal = 2131230922;
			
			// aapt resource value: 0x7f0600cb
			public const int btn_flat_border_white_pressed = 2131230923;
			
			// aapt resource value: 0x7f0600cc
			public const int btn_flat_border_white_selector = 2131230924;
			
			// aapt resource value: 0x7f0600cd
			public const int btn_flat_gray_normal = 2131230925;
			
			// aapt resource value: 0x7f0600ce
			public const int btn_flat_gray_selector = 2131230926;
			
			// aapt resource value: 0x7f0600cf
			public const int btn_flat_green_normal = 2131230927;
			
			// aapt resource value: 0x7f0600d0
			public const int btn_flat_green_selector = 2131230928;
			
			// aapt resource value: 0x7f0600d1
			public const int btn_flat_normal = 2131230929;
			
			// aapt resource value: 0x7f0600d2
			public const int btn_flat_pressed = 2131230930;
			
			// aapt resource value: 0x7f0600d3
			public const int btn_flat_red_normal = 2131230931;
			
			// aapt resource value: 0x7f0600d4
			public const int btn_flat_selector = 2131230932;
			
			// aapt resource value: 0x7f0600d5
			public const int btn_math_operation_selector = 2131230933;
			
			// aapt resource value: 0x7f0600d6
			public const int btn_ms_delete = 2131230934;
			
			// aapt resource value: 0x7f0600d7
			public const int btn_ms_delete_press = 2131230935;
			
			// aapt resource value: 0x7f0600d8
			public const int btn_ms_delete_selector = 2131230936;
			
			// aapt resource value: 0x7f0600d9
			public const int btn_ms_edit = 2131230937;
			
			// aapt resource value: 0x7f0600da
			public const int btn_ms_edit_press = 2131230938;
			
			// aapt resource value: 0x7f0600db
			public const int btn_ms_edit_selector = 2131230939;
			
			// aapt resource value: 0x7f0600dc
			public const int btn_passcode_pressed = 2131230940;
			
			// aapt resource value: 0x7f0600dd
			public const int btn_passcode_selector = 2131230941;
			
			// aapt resource value: 0x7f0600de
			public const int btn_premium = 2131230942;
			
			// aapt resource value: 0x7f0600df
			public const int btn_raised_border_black_general_selector = 2131230943;
			
			// aapt resource value: 0x7f0600e0
			public const int btn_raised_border_black_normal = 2131230944;
			
			// aapt resource value: 0x7f0600e1
			public const int btn_raised_border_black_pressed = 2131230945;
			
			// aapt resource value: 0x7f0600e2
			public const int btn_raised_border_black_selector = 2131230946;
			
			// aapt resource value: 0x7f0600e3
			public const int btn_raised_border_yellow_general_selector = 2131230947;
			
			// aapt resource value: 0x7f0600e4
			public const int btn_raised_border_yellow_normal = 2131230948;
			
			// aapt resource value: 0x7f0600e5
			public const int btn_raised_border_yellow_pressed = 2131230949;
			
			// aapt resource value: 0x7f0600e6
			public const int btn_raised_border_yellow_selector = 2131230950;
			
			// aapt resource value: 0x7f0600e7
			public const int btn_st_tab = 2131230951;
			
			// aapt resource value: 0x7f0600e8
			public const int btn_st_tab_press = 2131230952;
			
			// aapt resource value: 0x7f0600e9
			public const int btn_stat_tab_selector = 2131230953;
			
			// aapt resource value: 0x7f0600ea
			public const int btn_sync_animation = 2131230954;
			
			// aapt resource value: 0x7f0600eb
			public const int btn_toolbar_action_light_normal = 2131230955;
			
			// aapt resource value: 0x7f0600ec
			public const int btn_toolbar_action_light_selector = 2131230956;
			
			// aapt resource value: 0x7f0600ed
			public const int btn_toolbar_action_normal = 2131230957;
			
			// aapt resource value: 0x7f0600ee
			public const int btn_toolbar_action_selector = 2131230958;
			
			// aapt resource value: 0x7f0600ef
			public const int budget = 2131230959;
			
			// aapt resource value: 0x7f0600f0
			public const int button_bonus_email = 2131230960;
			
			// aapt resource value: 0x7f0600f1
			public const int button_buy = 2131230961;
			
			// aapt resource value: 0x7f0600f2
			public const int button_checkbox_selector = 2131230962;
			
			// aapt resource value: 0x7f0600f3
			public const int button_close_selector = 2131230963;
			
			// aapt resource value: 0x7f0600f4
			public const int button_currency_selector = 2131230964;
			
			// aapt resource value: 0x7f0600f5
			public const int button_delete = 2131230965;
			
			// aapt resource value: 0x7f0600f6
			public const int button_delete_pressed = 2131230966;
			
			// aapt resource value: 0x7f0600f7
			public const int button_delete_selector = 2131230967;
			
			// aapt resource value: 0x7f0600f8
			public const int button_done_selector = 2131230968;
			
			// aapt resource value: 0x7f0600f9
			public const int button_down_arrow_selector = 2131230969;
			
			// aapt resource value: 0x7f0600fa
			public const int button_email_bonus = 2131230970;
			
			// aapt resource value: 0x7f0600fb
			public const int button_email_bonus_pressed = 2131230971;
			
			// aapt resource value: 0x7f0600fc
			public const int button_facebook = 2131230972;
			
			// aapt resource value: 0x7f0600fd
			public const int button_facebook_drawable = 2131230973;
			
			// aapt resource value: 0x7f0600fe
			public const int button_facebook_pressed = 2131230974;
			
			// aapt resource value: 0x7f0600ff
			public const int button_filter_selector = 2131230975;
			
			// aapt resource value: 0x7f060100
			public const int button_googleCheckout = 2131230976;
			
			// aapt resource value: 0x7f060101
			public const int button_left_arrow_selector = 2131230977;
			
			// aapt resource value: 0x7f060102
			public const int button_paypal = 2131230978;
			
			// aapt resource value: 0x7f060103
			public const int button_premium_selector = 2131230979;
			
			// aapt resource value: 0x7f060104
			public const int button_refresh = 2131230980;
			
			// aapt resource value: 0x7f060105
			public const int button_reg = 2131230981;
			
			// aapt resource value: 0x7f060106
			public const int button_reg_pressed = 2131230982;
			
			// aapt resource value: 0x7f060107
			public const int button_reg_selector = 2131230983;
			
			// aapt resource value: 0x7f060108
			public const int button_right_arrow_selector = 2131230984;
			
			// aapt resource value: 0x7f060109
			public const int button_select_icon_account_selector = 2131230985;
			
			// aapt resource value: 0x7f06010a
			public const int button_select_icon_expense_selector = 2131230986;
			
			// aapt resource value: 0x7f06010b
			public const int button_select_icon_goal_selector = 2131230987;
			
			// aapt resource value: 0x7f06010c
			public const int button_select_icon_income_selector = 2131230988;
			
			// aapt resource value: 0x7f06010d
			public const int button_settings = 2131230989;
			
			// aapt resource value: 0x7f06010e
			public const int button_settings_selected = 2131230990;
			
			// aapt resource value: 0x7f06010f
			public const int button_settings_selector = 2131230991;
			
			// aapt resource value: 0x7f060110
			public const int button_statistics_selector = 2131230992;
			
			// aapt resource value: 0x7f060111
			public const int button_stats_subc_selector = 2131230993;
			
			// aapt resource value: 0x7f060112
			public const int button_twitter = 2131230994;
			
			// aapt resource value: 0x7f060113
			public const int button_twitter_drawable = 2131230995;
			
			// aapt resource value: 0x7f060114
			public const int button_twitter_pressed = 2131230996;
			
			// aapt resource value: 0x7f060115
			public const int button_up_arrow_selector = 2131230997;
			
			// aapt resource value: 0x7f060116
			public const int button_upgrade = 2131230998;
			
			// aapt resource value: 0x7f060117
			public const int button_upgrade_pressed = 2131230999;
			
			// aapt resource value: 0x7f060118
			public const int button_upgrade_selector = 2131231000;
			
			// aapt resource value: 0x7f060119
			public const int button_welcome_selector = 2131231001;
			
			// aapt resource value: 0x7f06011a
			public const int button_welcome_text_color = 2131231002;
			
			// aapt resource value: 0x7f06011b
			public const int check = 2131231003;
			
			// aapt resource value: 0x7f06011c
			public const int check_item_arrow = 2131231004;
			
			// aapt resource value: 0x7f06011d
			public const int check_textured = 2131231005;
			
			// aapt resource value: 0x7f06011e
			public const int check_textured2 = 2131231006;
			
			// aapt resource value: 0x7f06011f
			public const int checkbox = 2131231007;
			
			// aapt resource value: 0x7f060120
			public const int checkbox_checked = 2131231008;
			
			// aapt resource value: 0x7f060121
			public const int checkbox_selector = 2131231009;
			
			// aapt resource value: 0x7f060122
			public const int checkmark = 2131231010;
			
			// aapt resource value: 0x7f060123
			public const int circle_indicator = 2131231011;
			
			// aapt resource value: 0x7f060124
			public const int circle_indicator_gray = 2131231012;
			
			// aapt resource value: 0x7f060125
			public const int close = 2131231013;
			
			// aapt resource value: 0x7f060126
			public const int close_light = 2131231014;
			
			// aapt resource value: 0x7f060127
			public const int close_pressed = 2131231015;
			
			// aapt resource value: 0x7f060128
			public const int close_selector = 2131231016;
			
			// aapt resource value: 0x7f060129
			public const int close_trans = 2131231017;
			
			// aapt resource value: 0x7f06012a
			public const int close_trans_pressed = 2131231018;
			
			// aapt resource value: 0x7f06012b
			public const int cloud = 2131231019;
			
			// aapt resource value: 0x7f06012c
			public const int coin_bg = 2131231020;
			
			// aapt resource value: 0x7f06012d
			public const int coin_green_bg = 2131231021;
			
			// aapt resource value: 0x7f06012e
			public const int coin_green_top = 2131231022;
			
			// aapt resource value: 0x7f06012f
			public const int coin_halloween = 2131231023;
			
			// aapt resource value: 0x7f060130
			public const int coin_halloween_blue = 2131231024;
			
			// aapt resource value: 0x7f060131
			public const int coin_progress = 2131231025;
			
			// aapt resource value: 0x7f060132
			public const int coin_top = 2131231026;
			
			// aapt resource value: 0x7f060133
			public const int com_facebook_auth_dialog_background = 2131231027;
			
			// aapt resource value: 0x7f060134
			public const int com_facebook_auth_dialog_cancel_background = 2131231028;
			
			// aapt resource value: 0x7f060135
			public const int com_facebook_auth_dialog_header_background = 2131231029;
			
			// aapt resource value: 0x7f060136
			public const int com_facebook_button_background = 2131231030;
			
			// aapt resource value: 0x7f060137
			public const int com_facebook_button_icon = 2131231031;
			
			// aapt resource value: 0x7f060138
			public const int com_facebook_button_icon_blue = 2131231032;
			
			// aapt resource value: 0x7f060139
			public const int com_facebook_button_icon_white = 2131231033;
			
			// aapt resource value: 0x7f06013a
			public const int com_facebook_button_like_background = 2131231034;
			
			// aapt resource value: 0x7f06013b
			public const int com_facebook_button_like_icon_selected = 2131231035;
			
			// aapt resource value: 0x7f06013c
			public const int com_facebook_button_login_silver_background = 2131231036;
			
			// aapt resource value: 0x7f06013d
			public const int com_facebook_button_send_background = 2131231037;
			
			// aapt resource value: 0x7f06013e
			public const int com_facebook_button_send_icon_blue = 2131231038;
			
			// aapt resource value: 0x7f06013f
			public const int com_facebook_button_send_icon_white = 2131231039;
			
			// aapt resource value: 0x7f060140
			public const int com_facebook_close = 2131231040;
			
			// aapt resource value: 0x7f060141
			public const int com_facebook_favicon_blue = 2131231041;
			
			// aapt resource value: 0x7f060142
			public const int com_facebook_profile_picture_blank_portrait = 2131231042;
			
			// aapt resource value: 0x7f060143
			public const int com_facebook_profile_picture_blank_square = 2131231043;
			
			// aapt resource value: 0x7f060144
			public const int com_facebook_send_button_icon = 2131231044;
			
			// aapt resource value: 0x7f060145
			public const int com_facebook_tooltip_black_background = 2131231045;
			
			// aapt resource value: 0x7f060146
			public const int com_facebook_tooltip_black_bottomnub = 2131231046;
			
			// aapt resource value: 0x7f060147
			public const int com_facebook_tooltip_black_topnub = 2131231047;
			
			// aapt resource value: 0x7f060148
			public const int com_facebook_tooltip_black_xout = 2131231048;
			
			// aapt resource value: 0x7f060149
			public const int com_facebook_tooltip_blue_background = 2131231049;
			
			// aapt resource value: 0x7f06014a
			public const int com_facebook_tooltip_blue_bottomnub = 2131231050;
			
			// aapt resource value: 0x7f06014b
			public const int com_facebook_tooltip_blue_topnub = 2131231051;
			
			// aapt resource value: 0x7f06014c
			public const int com_facebook_tooltip_blue_xout = 2131231052;
			
			// aapt resource value: 0x7f06014d
			public const int common_full_open_on_phone = 2131231053;
			
			// aapt resource value: 0x7f06014e
			public const int common_google_signin_btn_icon_dark = 2131231054;
			
			// aapt resource value: 0x7f06014f
			public const int common_google_signin_btn_icon_dark_focused = 2131231055;
			
			// aapt resource value: 0x7f060150
			public const int common_google_signin_btn_icon_dark_normal = 2131231056;
			
			// aapt resource value: 0x7f060151
			public const int common_google_signin_btn_icon_dark_normal_background = 2131231057;
			
			// aapt resource value: 0x7f060152
			public const int common_google_signin_btn_icon_disabled = 2131231058;
			
			// aapt resource value: 0x7f060153
			public const int common_google_signin_btn_icon_light = 2131231059;
			
			// aapt resource value: 0x7f060154
			public const int common_google_signin_btn_icon_light_focused = 2131231060;
			
			// aapt resource value: 0x7f060155
			public const int common_google_signin_btn_icon_light_normal = 2131231061;
			
			// aapt resource value: 0x7f060156
			public const int common_google_signin_btn_icon_light_normal_background = 2131231062;
			
			// aapt resource value: 0x7f060157
			public const int common_google_signin_btn_text_dark = 2131231063;
			
			// aapt resource value: 0x7f060158
			public const int common_google_signin_btn_text_dark_focused = 2131231064;
			
			// aapt resource value: 0x7f060159
			public const int common_google_signin_btn_text_dark_normal = 2131231065;
			
			// aapt resource value: 0x7f06015a
			public const int common_google_signin_btn_text_dark_normal_background = 2131231066;
			
			// aapt resource value: 0x7f06015b
			public const int common_google_signin_btn_text_disabled = 2131231067;
			
			// aapt resource value: 0x7f06015c
			public const int common_google_signin_btn_text_light = 2131231068;
			
			// aapt resource value: 0x7f06015d
			public const int common_google_signin_btn_text_light_focused = 2131231069;
			
			// aapt resource value: 0x7f06015e
			public const int common_google_signin_btn_text_light_normal = 2131231070;
			
			// aapt resource value: 0x7f06015f
			public const int common_google_signin_btn_text_light_normal_background = 2131231071;
			
			// aapt resource value: 0x7f060160
			public const int contur_copy_3 = 2131231072;
			
			// aapt resource value: 0x7f060161
			public const int currency_bg = 2131231073;
			
			// aapt resource value: 0x7f060162
			public const int delete = 2131231074;
			
			// aapt resource value: 0x7f060163
			public const int delete_pressed = 2131231075;
			
			// aapt resource value: 0x7f060164
			public const int delete_selector = 2131231076;
			
			// aapt resource value: 0x7f060165
			public const int design_bottom_navigation_item_background = 2131231077;
			
			// aapt resource value: 0x7f060166
			public const int design_fab_background = 2131231078;
			
			// aapt resource value: 0x7f060167
			public const int design_ic_visibility = 2131231079;
			
			// aapt resource value: 0x7f060168
			public const int design_ic_visibility_off = 2131231080;
			
			// aapt resource value: 0x7f060169
			public const int design_password_eye = 2131231081;
			
			// aapt resource value: 0x7f06016a
			public const int design_snackbar_background = 2131231082;
			
			// aapt resource value: 0x7f06016b
			public const int dialog_action_button = 2131231083;
			
			// aapt resource value: 0x7f06016c
			public const int dialog_button_normal = 2131231084;
			
			// aapt resource value: 0x7f06016d
			public const int dialog_button_pressed = 2131231085;
			
			// aapt resource value: 0x7f06016e
			public const int dialog_list_item_background_selector = 2131231086;
			
			// aapt resource value: 0x7f06016f
			public const int dialog_list_item_normal = 2131231087;
			
			// aapt resource value: 0x7f060170
			public const int dialog_list_item_pressed = 2131231088;
			
			// aapt resource value: 0x7f060171
			public const int done_btn_bg = 2131231089;
			
			// aapt resource value: 0x7f060172
			public const int dot_green_orange = 2131231090;
			
			// aapt resource value: 0x7f060173
			public const int drawer_btn_sync1 = 2131231091;
			
			// aapt resource value: 0x7f060174
			public const int drawer_buy_green = 2131231092;
			
			// aapt resource value: 0x7f060175
			public const int drawer_buy_lightgreen = 2131231093;
			
			// aapt resource value: 0x7f060176
			public const int drawer_buy_selector = 2131231094;
			
			// aapt resource value: 0x7f060177
			public const int drawer_login_grey = 2131231095;
			
			// aapt resource value: 0x7f060178
			public const int drawer_login_lightgrey = 2131231096;
			
			// aapt resource value: 0x7f060179
			public const int drawer_login_selector = 2131231097;
			
			// aapt resource value: 0x7f06017a
			public const int drawer_shadow = 2131231098;
			
			// aapt resource value: 0x7f06017b
			public const int edit_amount = 2131231099;
			
			// aapt resource value: 0x7f06017c
			public const int edit_amount_focused = 2131231100;
			
			// aapt resource value: 0x7f06017d
			public const int edit_amount_selector = 2131231101;
			
			// aapt resource value: 0x7f06017e
			public const int edit_text_cursor = 2131231102;
			
			// aapt resource value: 0x7f06017f
			public const int empty_coin_bottom = 2131231103;
			
			// aapt resource value: 0x7f060180
			public const int empty_coin_top = 2131231104;
			
			// aapt resource value: 0x7f060181
			public const int equal = 2131231105;
			
			// aapt resource value: 0x7f060182
			public const int expenses_portrait = 2131231106;
			
			// aapt resource value: 0x7f060183
			public const int fb = 2131231107;
			
			// aapt resource value: 0x7f060184
			public const int feed_q3 = 2131231108;
			
			// aapt resource value: 0x7f060185
			public const int feed_transaction_bg_bottom = 2131231109;
			
			// aapt resource value: 0x7f060186
			public const int feed_transaction_bg_card_itself = 2131231110;
			
			// aapt resource value: 0x7f060187
			public const int feed_transaction_bg_mid = 2131231111;
			
			// aapt resource value: 0x7f060188
			public const int feed_transaction_bg_top = 2131231112;
			
			// aapt resource value: 0x7f060189
			public const int frame_passcode_digit = 2131231113;
			
			// aapt resource value: 0x7f06018a
			public const int frame_passcode_digit_selected = 2131231114;
			
			// aapt resource value: 0x7f06018b
			public const int frame_passcode_digit_selector = 2131231115;
			
			// aapt resource value: 0x7f06018c
			public const int frame_subscription = 2131231116;
			
			// aapt resource value: 0x7f06018d
			public const int friday_success = 2131231117;
			
			// aapt resource value: 0x7f06018e
			public const int fromto_row = 2131231118;
			
			// aapt resource value: 0x7f06018f
			public const int googleg_disabled_color_18 = 2131231119;
			
			// aapt resource value: 0x7f060190
			public const int googleg_standard_color_18 = 2131231120;
			
			// aapt resource value: 0x7f060191
			public const int graph_mask = 2131231121;
			
			// aapt resource value: 0x7f060192
			public const int green = 2131231122;
			
			// aapt resource value: 0x7f060193
			public const int green_arrow = 2131231123;
			
			// aapt resource value: 0x7f060194
			public const int green_btn_selector = 2131231124;
			
			// aapt resource value: 0x7f060195
			public const int guide_delete = 2131231125;
			
			// aapt resource value: 0x7f060196
			public const int guide_expense = 2131231126;
			
			// aapt resource value: 0x7f060197
			public const int guide_income = 2131231127;
			
			// aapt resource value: 0x7f060198
			public const int help_bar = 2131231128;
			
			// aapt resource value: 0x7f060199
			public const int help_button = 2131231129;
			
			// aapt resource value: 0x7f06019a
			public const int help_button_pressed = 2131231130;
			
			// aapt resource value: 0x7f06019b
			public const int help_screen_button = 2131231131;
			
			// aapt resource value: 0x7f06019c
			public const int history_green = 2131231132;
			
			// aapt resource value: 0x7f06019d
			public const int history_red = 2131231133;
			
			// aapt resource value: 0x7f06019e
			public const int history_row = 2131231134;
			
			// aapt resource value: 0x7f06019f
			public const int hole = 2131231135;
			
			// aapt resource value: 0x7f0601a0
			public const int ic_ab_back = 2131231136;
			
			// aapt resource value: 0x7f0601a1
			public const int ic_ac_check = 2131231137;
			
			// aapt resource value: 0x7f0601a2
			public const int ic_ac_close = 2131231138;
			
			// aapt resource value: 0x7f0601a3
			public const int ic_ac_coin_blue = 2131231139;
			
			// aapt resource value: 0x7f0601a4
			public const int ic_ac_coin_blue_press = 2131231140;
			
			// aapt resource value: 0x7f0601a5
			public const int ic_ac_coin_green = 2131231141;
			
			// aapt resource value: 0x7f0601a6
			public const int ic_ac_coin_green_press = 2131231142;
			
			// aapt resource value: 0x7f0601a7
			public const int ic_ac_coin_yellow = 2131231143;
			
			// aapt resource value: 0x7f0601a8
			public const int ic_ac_coin_yellow_press = 2131231144;
			
			// aapt resource value: 0x7f0601a9
			public const int ic_ac_delete = 2131231145;
			
			// aapt resource value: 0x7f0601aa
			public const int ic_ac_goal = 2131231146;
			
			// aapt resource value: 0x7f0601ab
			public const int ic_action_accept = 2131231147;
			
			// aapt resource value: 0x7f0601ac
			public const int ic_action_cancel = 2131231148;
			
			// aapt resource value: 0x7f0601ad
			public const int ic_action_collapse = 2131231149;
			
			// aapt resource value: 0x7f0601ae
			public const int ic_action_expand = 2131231150;
			
			// aapt resource value: 0x7f0601af
			public const int ic_action_new = 2131231151;
			
			// aapt resource value: 0x7f0601b0
			public const int ic_action_next_item = 2131231152;
			
			// aapt resource value: 0x7f0601b1
			public const int ic_add = 2131231153;
			
			// aapt resource value: 0x7f0601b2
			public const int ic_add_press = 2131231154;
			
			// aapt resource value: 0x7f0601b3
			public const int ic_add_selector = 2131231155;
			
			// aapt resource value: 0x7f0601b4
			public const int ic_at_arrow_left = 2131231156;
			
			// aapt resource value: 0x7f0601b5
			public const int ic_at_arrow_right = 2131231157;
			
			// aapt resource value: 0x7f0601b6
			public const int ic_at_backspace = 2131231158;
			
			// aapt resource value: 0x7f0601b7
			public const int ic_at_calendar = 2131231159;
			
			// aapt resource value: 0x7f0601b8
			public const int ic_at_check = 2131231160;
			
			// aapt resource value: 0x7f0601b9
			public const int ic_at_close = 2131231161;
			
			// aapt resource value: 0x7f0601ba
			public const int ic_at_close_white = 2131231162;
			
			// aapt resource value: 0x7f0601bb
			public const int ic_at_comma = 2131231163;
			
			// aapt resource value: 0x7f0601bc
			public const int ic_at_comment = 2131231164;
			
			// aapt resource value: 0x7f0601bd
			public const int ic_at_comment_active = 2131231165;
			
			// aapt resource value: 0x7f0601be
			public const int ic_at_div = 2131231166;
			
			// aapt resource value: 0x7f0601bf
			public const int ic_at_div_text_row = 2131231167;
			
			// aapt resource value: 0x7f0601c0
			public const int ic_at_equally = 2131231168;
			
			// aapt resource value: 0x7f0601c1
			public const int ic_at_minus = 2131231169;
			
			// aapt resource value: 0x7f0601c2
			public const int ic_at_minus_text_row = 2131231170;
			
			// aapt resource value: 0x7f0601c3
			public const int ic_at_mult = 2131231171;
			
			// aapt resource value: 0x7f0601c4
			public const int ic_at_mult_text_row = 2131231172;
			
			// aapt resource value: 0x7f0601c5
			public const int ic_at_percent_text_row = 2131231173;
			
			// aapt resource value: 0x7f0601c6
			public const int ic_at_period = 2131231174;
			
			// aapt resource value: 0x7f0601c7
			public const int ic_at_period_active = 2131231175;
			
			// aapt resource value: 0x7f0601c8
			public const int ic_at_persent = 2131231176;
			
			// aapt resource value: 0x7f0601c9
			public const int ic_at_plus = 2131231177;
			
			// aapt resource value: 0x7f0601ca
			public const int ic_at_plus_text_row = 2131231178;
			
			// aapt resource value: 0x7f0601cb
			public const int ic_at_search = 2131231179;
			
			// aapt resource value: 0x7f0601cc
			public const int ic_at_trash = 2131231180;
			
			// aapt resource value: 0x7f0601cd
			public const int ic_big_coin_account = 2131231181;
			
			// aapt resource value: 0x7f0601ce
			public const int ic_big_coin_income = 2131231182;
			
			// aapt resource value: 0x7f0601cf
			public const int ic_cached = 2131231183;
			
			// aapt resource value: 0x7f0601d0
			public const int ic_coin_account = 2131231184;
			
			// aapt resource value: 0x7f0601d1
			public const int ic_coin_goal = 2131231185;
			
			// aapt resource value: 0x7f0601d2
			public const int ic_coin_income = 2131231186;
			
			// aapt resource value: 0x7f0601d3
			public const int ic_delete = 2131231187;
			
			// aapt resource value: 0x7f0601d4
			public const int ic_done_green = 2131231188;
			
			// aapt resource value: 0x7f0601d5
			public const int ic_drawer = 2131231189;
			
			// aapt resource value: 0x7f0601d6
			public const int ic_edit = 2131231190;
			
			// aapt resource value: 0x7f0601d7
			public const int ic_et_trash = 2131231191;
			
			// aapt resource value: 0x7f0601d8
			public const int ic_fail_red = 2131231192;
			
			// aapt resource value: 0x7f0601da
			public const int ic_feed_edit = 2131231194;
			
			// aapt resource value: 0x7f0601db
			public const int ic_feed_info = 2131231195;
			
			// aapt resource value: 0x7f0601dc
			public const int ic_feed_repeat = 2131231196;
			
			// aapt resource value: 0x7f0601dd
			public const int ic_feed_right = 2131231197;
			
			// aapt resource value: 0x7f0601d9
			public const int ic_fe_edit = 2131231193;
			
			// aapt resource value: 0x7f0601de
			public const int ic_fm_check = 2131231198;
			
			// aapt resource value: 0x7f0601df
			public const int ic_info = 2131231199;
			
			// aapt resource value: 0x7f0601e0
			public const int ic_launcher = 2131231200;
			
			// aapt resource value: 0x7f0601e1
			public const int ic_lock_check = 2131231201;
			
			// aapt resource value: 0x7f0601e2
			public const int ic_main_clock = 2131231202;
			
			// aapt resource value: 0x7f0601e3
			public const int ic_main_percent = 2131231203;
			
			// aapt resource value: 0x7f0601e4
			public const int ic_menu = 2131231204;
			
			// aapt resource value: 0x7f0601e5
			public const int ic_menu_help = 2131231205;
			
			// aapt resource value: 0x7f0601e6
			public const int ic_menu_press = 2131231206;
			
			// aapt resource value: 0x7f0601e7
			public const int ic_menu_selector = 2131231207;
			
			// aapt resource value: 0x7f0601e8
			public const int ic_ms_airplane = 2131231208;
			
			// aapt resource value: 0x7f06028e
			public const int ic_pc_backspace = 2131231374;
			
			// aapt resource value: 0x7f0601e9
			public const int ic_ms_alarmclock = 2131231209;
			
			// aapt resource value: 0x7f0601ea
			public const int ic_ms_alfabank = 2131231210;
			
			// aapt resource value: 0x7f0601eb
			public const int ic_ms_arrow_bottom = 2131231211;
			
			// aapt resource value: 0x7f0601ec
			public const int ic_ms_arrow_top = 2131231212;
			
			// aapt resource value: 0x7f0601ed
			public const int ic_ms_at = 2131231213;
			
			// aapt resource value: 0x7f0601ee
			public const int ic_ms_bandaid = 2131231214;
			
			// aapt resource value: 0x7f0601ef
			public const int ic_ms_bank = 2131231215;
			
			// aapt resource value: 0x7f0601f0
			public const int ic_ms_barchart = 2131231216;
			
			// aapt resource value: 0x7f0601f1
			public const int ic_ms_bars = 2131231217;
			
			// aapt resource value: 0x7f0601f2
			public const int ic_ms_bath = 2131231218;
			
			// aapt resource value: 0x7f0601f3
			public const int ic_ms_beauty = 2131231219;
			
			// aapt resource value: 0x7f0601f4
			public const int ic_ms_beerglass = 2131231220;
			
			// aapt resource value: 0x7f0601f5
			public const int ic_ms_bicycle = 2131231221;
			
			// aapt resource value: 0x7f0601f6
			public const int ic_ms_bithdaycake = 2131231222;
			
			// aapt resource value: 0x7f0601f7
			public const int ic_ms_bonus = 2131231223;
			
			// aapt resource value: 0x7f0601f8
			public const int ic_ms_book = 2131231224;
			
			// aapt resource value: 0x7f0601f9
			public const int ic_ms_books = 2131231225;
			
			// aapt resource value: 0x7f0601fa
			public const int ic_ms_boxingglove = 2131231226;
			
			// aapt resource value: 0x7f0601fb
			public const int ic_ms_browser = 2131231227;
			
			// aapt resource value: 0x7f0601fc
			public const int ic_ms_business = 2131231228;
			
			// aapt resource value: 0x7f0601fd
			public const int ic_ms_camera = 2131231229;
			
			// aapt resource value: 0x7f0601fe
			public const int ic_ms_car = 2131231230;
			
			// aapt resource value: 0x7f0601ff
			public const int ic_ms_card = 2131231231;
			
			// aapt resource value: 0x7f060200
			public const int ic_ms_cards = 2131231232;
			
			// aapt resource value: 0x7f060201
			public const int ic_ms_cash = 2131231233;
			
			// aapt resource value: 0x7f060202
			public const int ic_ms_chart = 2131231234;
			
			// aapt resource value: 0x7f060203
			public const int ic_ms_chikenleg = 2131231235;
			
			// aapt resource value: 0x7f060204
			public const int ic_ms_citibank = 2131231236;
			
			// aapt resource value: 0x7f060205
			public const int ic_ms_city = 2131231237;
			
			// aapt resource value: 0x7f060206
			public const int ic_ms_coffee = 2131231238;
			
			// aapt resource value: 0x7f060207
			public const int ic_ms_controller = 2131231239;
			
			// aapt resource value: 0x7f060208
			public const int ic_ms_costume = 2131231240;
			
			// aapt resource value: 0x7f060209
			public const int ic_ms_credit = 2131231241;
			
			// aapt resource value: 0x7f06020a
			public const int ic_ms_database = 2131231242;
			
			// aapt resource value: 0x7f06020b
			public const int ic_ms_debt = 2131231243;
			
			// aapt resource value: 0x7f06020c
			public const int ic_ms_diamond = 2131231244;
			
			// aapt resource value: 0x7f06020d
			public const int ic_ms_dice = 2131231245;
			
			// aapt resource value: 0x7f06020e
			public const int ic_ms_display = 2131231246;
			
			// aapt resource value: 0x7f06020f
			public const int ic_ms_documents = 2131231247;
			
			// aapt resource value: 0x7f060210
			public const int ic_ms_dollar = 2131231248;
			
			// aapt resource value: 0x7f060211
			public const int ic_ms_dramamasks = 2131231249;
			
			// aapt resource value: 0x7f060212
			public const int ic_ms_dumbells = 2131231250;
			
			// aapt resource value: 0x7f060213
			public const int ic_ms_eating = 2131231251;
			
			// aapt resource value: 0x7f060214
			public const int ic_ms_ekg = 2131231252;
			
			// aapt resource value: 0x7f060215
			public const int ic_ms_emoney = 2131231253;
			
			// aapt resource value: 0x7f060216
			public const int ic_ms_entertainment = 2131231254;
			
			// aapt resource value: 0x7f060217
			public const int ic_ms_envelope = 2131231255;
			
			// aapt resource value: 0x7f060218
			public const int ic_ms_euro = 2131231256;
			
			// aapt resource value: 0x7f060219
			public const int ic_ms_eye = 2131231257;
			
			// aapt resource value: 0x7f06021a
			public const int ic_ms_fishhook = 2131231258;
			
			// aapt resource value: 0x7f06021b
			public const int ic_ms_flower = 2131231259;
			
			// aapt resource value: 0x7f06021c
			public const int ic_ms_forkandknife = 2131231260;
			
			// aapt resource value: 0x7f06021d
			public const int ic_ms_fuel = 2131231261;
			
			// aapt resource value: 0x7f06021e
			public const int ic_ms_gazprombank = 2131231262;
			
			// aapt resource value: 0x7f06021f
			public const int ic_ms_gift = 2131231263;
			
			// aapt resource value: 0x7f060220
			public const int ic_ms_gifts = 2131231264;
			
			// aapt resource value: 0x7f060221
			public const int ic_ms_globe = 2131231265;
			
			// aapt resource value: 0x7f060222
			public const int ic_ms_gradhat = 2131231266;
			
			// aapt resource value: 0x7f060223
			public const int ic_ms_grapes = 2131231267;
			
			// aapt resource value: 0x7f060224
			public const int ic_ms_groceries = 2131231268;
			
			// aapt resource value: 0x7f060225
			public const int ic_ms_guitar = 2131231269;
			
			// aapt resource value: 0x7f060226
			public const int ic_ms_hammer = 2131231270;
			
			// aapt resource value: 0x7f060227
			public const int ic_ms_handtruck = 2131231271;
			
			// aapt resource value: 0x7f060228
			public const int ic_ms_hcb = 2131231272;
			
			// aapt resource value: 0x7f060229
			public const int ic_ms_heart = 2131231273;
			
			// aapt resource value: 0x7f06022a
			public const int ic_ms_hitech = 2131231274;
			
			// aapt resource value: 0x7f06022b
			public const int ic_ms_hobbies = 2131231275;
			
			// aapt resource value: 0x7f06022c
			public const int ic_ms_homecreditbank = 2131231276;
			
			// aapt resource value: 0x7f06022d
			public const int ic_ms_house = 2131231277;
			
			// aapt resource value: 0x7f06022e
			public const int ic_ms_household = 2131231278;
			
			// aapt resource value: 0x7f06022f
			public const int ic_ms_icecreamcone = 2131231279;
			
			// aapt resource value: 0x7f060230
			public const int ic_ms_inboxfiles = 2131231280;
			
			// aapt resource value: 0x7f060231
			public const int ic_ms_insurance = 2131231281;
			
			// aapt resource value: 0x7f060232
			public const int ic_ms_internet = 2131231282;
			
			// aapt resource value: 0x7f060233
			public const int ic_ms_investments = 2131231283;
			
			// aapt resource value: 0x7f060234
			public const int ic_ms_iphone = 2131231284;
			
			// aapt resource value: 0x7f060235
			public const int ic_ms_ipod = 2131231285;
			
			// aapt resource value: 0x7f060236
			public const int ic_ms_key = 2131231286;
			
			// aapt resource value: 0x7f060237
			public const int ic_ms_kids = 2131231287;
			
			// aapt resource value: 0x7f060238
			public const int ic_ms_lamp = 2131231288;
			
			// aapt resource value: 0x7f060239
			public const int ic_ms_lifepreserver = 2131231289;
			
			// aapt resource value: 0x7f06023a
			public const int ic_ms_linechart = 2131231290;
			
			// aapt resource value: 0x7f06023b
			public const int ic_ms_location = 2131231291;
			
			// aapt resource value: 0x7f06023c
			public const int ic_ms_lock = 2131231292;
			
			// aapt resource value: 0x7f06023d
			public const int ic_ms_man = 2131231293;
			
			// aapt resource value: 0x7f06023e
			public const int ic_ms_medical = 2131231294;
			
			// aapt resource value: 0x7f06023f
			public const int ic_ms_miscellaneous = 2131231295;
			
			// aapt resource value: 0x7f060240
			public const int ic_ms_money = 2131231296;
			
			// aapt resource value: 0x7f060241
			public const int ic_ms_moon = 2131231297;
			
			// aapt resource value: 0x7f060242
			public const int ic_ms_mountains = 2131231298;
			
			// aapt resource value: 0x7f060243
			public const int ic_ms_newspaper = 2131231299;
			
			// aapt resource value: 0x7f060244
			public const int ic_ms_note = 2131231300;
			
			// aapt resource value: 0x7f060245
			public const int ic_ms_notepad = 2131231301;
			
			// aapt resource value: 0x7f060246
			public const int ic_ms_openbank = 2131231302;
			
			// aapt resource value: 0x7f060247
			public const int ic_ms_paintbrush = 2131231303;
			
			// aapt resource value: 0x7f060248
			public const int ic_ms_paintroller = 2131231304;
			
			// aapt resource value: 0x7f060249
			public const int ic_ms_palette = 2131231305;
			
			// aapt resource value: 0x7f06024a
			public const int ic_ms_parcel = 2131231306;
			
			// aapt resource value: 0x7f06024b
			public const int ic_ms_pencil = 2131231307;
			
			// aapt resource value: 0x7f06024c
			public const int ic_ms_pets = 2131231308;
			
			// aapt resource value: 0x7f06024d
			public const int ic_ms_phone = 2131231309;
			
			// aapt resource value: 0x7f06024e
			public const int ic_ms_piano = 2131231310;
			
			// aapt resource value: 0x7f06024f
			public const int ic_ms_pictureframe = 2131231311;
			
			// aapt resource value: 0x7f060250
			public const int ic_ms_piechart = 2131231312;
			
			// aapt resource value: 0x7f060251
			public const int ic_ms_pill = 2131231313;
			
			// aapt resource value: 0x7f060252
			public const int ic_ms_pingpong = 2131231314;
			
			// aapt resource value: 0x7f060253
			public const int ic_ms_pizza = 2131231315;
			
			// aapt resource value: 0x7f060254
			public const int ic_ms_plant = 2131231316;
			
			// aapt resource value: 0x7f060255
			public const int ic_ms_podium = 2131231317;
			
			// aapt resource value: 0x7f060256
			public const int ic_ms_poison = 2131231318;
			
			// aapt resource value: 0x7f060257
			public const int ic_ms_pricetag = 2131231319;
			
			// aapt resource value: 0x7f060258
			public const int ic_ms_printer = 2131231320;
			
			// aapt resource value: 0x7f060259
			public const int ic_ms_property = 2131231321;
			
			// aapt resource value: 0x7f06025a
			public const int ic_ms_puzzle = 2131231322;
			
			// aapt resource value: 0x7f06025b
			public const int ic_ms_raifaisenbank = 2131231323;
			
			// aapt resource value: 0x7f06025c
			public const int ic_ms_ramen = 2131231324;
			
			// aapt resource value: 0x7f06025d
			public const int ic_ms_recordplayer = 2131231325;
			
			// aapt resource value: 0x7f06025e
			public const int ic_ms_recycle = 2131231326;
			
			// aapt resource value: 0x7f06025f
			public const int ic_ms_reminder = 2131231327;
			
			// aapt resource value: 0x7f060260
			public const int ic_ms_roadsign = 2131231328;
			
			// aapt resource value: 0x7f060261
			public const int ic_ms_rocket = 2131231329;
			
			// aapt resource value: 0x7f060262
			public const int ic_ms_rocketbank = 2131231330;
			
			// aapt resource value: 0x7f060263
			public const int ic_ms_roubli = 2131231331;
			
			// aapt resource value: 0x7f060264
			public const int ic_ms_sailboat = 2131231332;
			
			// aapt resource value: 0x7f060265
			public const int ic_ms_salary = 2131231333;
			
			// aapt resource value: 0x7f060266
			public const int ic_ms_savings = 2131231334;
			
			// aapt resource value: 0x7f060267
			public const int ic_ms_sberbank = 2131231335;
			
			// aapt resource value: 0x7f060268
			public const int ic_ms_scissors = 2131231336;
			
			// aapt resource value: 0x7f060269
			public const int ic_ms_shield = 2131231337;
			
			// aapt resource value: 0x7f06026a
			public const int ic_ms_shipswheel = 2131231338;
			
			// aapt resource value: 0x7f06026b
			public const int ic_ms_shoppingbag = 2131231339;
			
			// aapt resource value: 0x7f06026c
			public const int ic_ms_shoppingcart = 2131231340;
			
			// aapt resource value: 0x7f06026d
			public const int ic_ms_soccer = 2131231341;
			
			// aapt resource value: 0x7f06026e
			public const int ic_ms_sock = 2131231342;
			
			// aapt resource value: 0x7f06026f
			public const int ic_ms_spiderweb = 2131231343;
			
			// aapt resource value: 0x7f060270
			public const int ic_ms_sport = 2131231344;
			
			// aapt resource value: 0x7f060271
			public const int ic_ms_stopwatch = 2131231345;
			
			// aapt resource value: 0x7f060272
			public const int ic_ms_store = 2131231346;
			
			// aapt resource value: 0x7f060273
			public const int ic_ms_suitcase = 2131231347;
			
			// aapt resource value: 0x7f060274
			public const int ic_ms_sun = 2131231348;
			
			// aapt resource value: 0x7f060275
			public const int ic_ms_swords = 2131231349;
			
			// aapt resource value: 0x7f060276
			public const int ic_ms_tablet = 2131231350;
			
			// aapt resource value: 0x7f060277
			public const int ic_ms_target = 2131231351;
			
			// aapt resource value: 0x7f060278
			public const int ic_ms_ticket = 2131231352;
			
			// aapt resource value: 0x7f060279
			public const int ic_ms_tinkoff = 2131231353;
			
			// aapt resource value: 0x7f06027a
			public const int ic_ms_train = 2131231354;
			
			// aapt resource value: 0x7f06027b
			public const int ic_ms_transport = 2131231355;
			
			// aapt resource value: 0x7f06027c
			public const int ic_ms_trash = 2131231356;
			
			// aapt resource value: 0x7f06027d
			public const int ic_ms_travelling = 2131231357;
			
			// aapt resource value: 0x7f06027e
			public const int ic_ms_trumpet = 2131231358;
			
			// aapt resource value: 0x7f06027f
			public const int ic_ms_tshirt = 2131231359;
			
			// aapt resource value: 0x7f060280
			public const int ic_ms_tv = 2131231360;
			
			// aapt resource value: 0x7f060281
			public const int ic_ms_ufo = 2131231361;
			
			// aapt resource value: 0x7f060282
			public const int ic_ms_uralsib = 2131231362;
			
			// aapt resource value: 0x7f060283
			public const int ic_ms_videocamera = 2131231363;
			
			// aapt resource value: 0x7f060284
			public const int ic_ms_vtb = 2131231364;
			
			// aapt resource value: 0x7f060285
			public const int ic_ms_wardrobe = 2131231365;
			
			// aapt resource value: 0x7f060286
			public const int ic_ms_washingmachine = 2131231366;
			
			// aapt resource value: 0x7f060287
			public const int ic_ms_wifi = 2131231367;
			
			// aapt resource value: 0x7f060288
			public const int ic_ms_wineglass = 2131231368;
			
			// aapt resource value: 0x7f060289
			public const int ic_ms_woman = 2131231369;
			
			// aapt resource value: 0x7f06028a
			public const int ic_ms_wrench = 2131231370;
			
			// aapt resource value: 0x7f06028b
			public const int ic_mtrl_chip_checked_black = 2131231371;
			
			// aapt resource value: 0x7f06028c
			public const int ic_mtrl_chip_checked_circle = 2131231372;
			
			// aapt resource value: 0x7f06028d
			public const int ic_mtrl_chip_close_circle = 2131231373;
			
			// aapt resource value: 0x7f06028f
			public const int ic_percent = 2131231375;
			
			// aapt resource value: 0x7f060290
			public const int ic_pr_arrow_left = 2131231376;
			
			// aapt resource value: 0x7f060291
			public const int ic_pr_arrow_right = 2131231377;
			
			// aapt resource value: 0x7f060292
			public const int ic_pr_curl = 2131231378;
			
			// aapt resource value: 0x7f060293
			public const int ic_pr_diamond = 2131231379;
			
			// aapt resource value: 0x7f060294
			public const int ic_premium_check_circle_dark = 2131231380;
			
			// aapt resource value: 0x7f060295
			public const int ic_premium_chek_dark = 2131231381;
			
			// aapt resource value: 0x7f060296
			public const int ic_premium_chek_yellow = 2131231382;
			
			// aapt resource value: 0x7f060297
			public const int ic_premium_coffe = 2131231383;
			
			// aapt resource value: 0x7f060298
			public const int ic_premium_mokka = 2131231384;
			
			// aapt resource value: 0x7f060299
			public const int ic_premium_restaurant = 2131231385;
			
			// aapt resource value: 0x7f06029a
			public const int ic_sb_arrow_left = 2131231386;
			
			// aapt resource value: 0x7f06029b
			public const int ic_sb_day_bill = 2131231387;
			
			// aapt resource value: 0x7f06029c
			public const int ic_sb_gift = 2131231388;
			
			// aapt resource value: 0x7f06029d
			public const int ic_sb_help = 2131231389;
			
			// aapt resource value: 0x7f06029e
			public const int ic_sb_history = 2131231390;
			
			// aapt resource value: 0x7f06029f
			public const int ic_sb_lock_platinum = 2131231391;
			
			// aapt resource value: 0x7f0602a0
			public const int ic_sb_male = 2131231392;
			
			// aapt resource value: 0x7f0602a1
			public const int ic_sb_pie_chart = 2131231393;
			
			// aapt resource value: 0x7f0602a2
			public const int ic_sb_repeat_active = 2131231394;
			
			// aapt resource value: 0x7f0602a3
			public const int ic_sb_repeat_noactive = 2131231395;
			
			// aapt resource value: 0x7f0602a4
			public const int ic_sb_setting = 2131231396;
			
			// aapt resource value: 0x7f0602a5
			public const int ic_sb_sms = 2131231397;
			
			// aapt resource value: 0x7f0602a6
			public const int ic_sb_sms_ru = 2131231398;
			
			// aapt resource value: 0x7f0602a7
			public const int ic_sb_star = 2131231399;
			
			// aapt resource value: 0x7f0602a8
			public const int ic_sms_account = 2131231400;
			
			// aapt resource value: 0x7f0602a9
			public const int ic_sms_card = 2131231401;
			
			// aapt resource value: 0x7f0602aa
			public const int ic_sms_letter = 2131231402;
			
			// aapt resource value: 0x7f0602ab
			public const int ic_splash_bill = 2131231403;
			
			// aapt resource value: 0x7f0602ac
			public const int ic_splash_circle = 2131231404;
			
			// aapt resource value: 0x7f0602ad
			public const int ic_splash_coin = 2131231405;
			
			// aapt resource value: 0x7f0602ae
			public const int ic_splash_notepad = 2131231406;
			
			// aapt resource value: 0x7f0602af
			public const int ic_st_adv = 2131231407;
			
			// aapt resource value: 0x7f0602b0
			public const int ic_st_arrow_right = 2131231408;
			
			// aapt resource value: 0x7f0602b1
			public const int ic_st_buget = 2131231409;
			
			// aapt resource value: 0x7f0602b2
			public const int ic_st_category = 2131231410;
			
			// aapt resource value: 0x7f0602b3
			public const int ic_st_colors = 2131231411;
			
			// aapt resource value: 0x7f0602b4
			public const int ic_st_currency = 2131231412;
			
			// aapt resource value: 0x7f0602b5
			public const int ic_st_daily = 2131231413;
			
			// aapt resource value: 0x7f0602b6
			public const int ic_st_export = 2131231414;
			
			// aapt resource value: 0x7f0602b7
			public const int ic_st_filter = 2131231415;
			
			// aapt resource value: 0x7f0602b8
			public const int ic_st_filter_active = 2131231416;
			
			// aapt resource value: 0x7f0602b9
			public const int ic_st_filter_lock = 2131231417;
			
			// aapt resource value: 0x7f0602ba
			public const int ic_st_language = 2131231418;
			
			// aapt resource value: 0x7f0602bb
			public const int ic_st_lock = 2131231419;
			
			// aapt resource value: 0x7f0602bc
			public const int ic_st_notifications = 2131231420;
			
			// aapt resource value: 0x7f0602bd
			public const int ic_st_password = 2131231421;
			
			// aapt resource value: 0x7f0602be
			public const int ic_st_pause = 2131231422;
			
			// aapt resource value: 0x7f0602bf
			public const int ic_st_period = 2131231423;
			
			// aapt resource value: 0x7f0602c0
			public const int ic_st_sms = 2131231424;
			
			// aapt resource value: 0x7f0602c1
			public const int ic_st_sounds = 2131231425;
			
			// aapt resource value: 0x7f0602c2
			public const int ic_st_start = 2131231426;
			
			// aapt resource value: 0x7f0602c3
			public const int ic_st_sync = 2131231427;
			
			// aapt resource value: 0x7f0602c4
			public const int ic_st_tag = 2131231428;
			
			// aapt resource value: 0x7f0602c5
			public const int ic_stat_arrow_dropdown = 2131231429;
			
			// aapt resource value: 0x7f0602c6
			public const int ic_stat_calendar = 2131231430;
			
			// aapt resource value: 0x7f0602c7
			public const int ic_stat_delete_tag = 2131231431;
			
			// aapt resource value: 0x7f0602c8
			public const int ic_stat_filter = 2131231432;
			
			// aapt resource value: 0x7f0602c9
			public const int ic_stat_ic_evderen_white = 2131231433;
			
			// aapt resource value: 0x7f0602ca
			public const int ic_stat_legend_bottom = 2131231434;
			
			// aapt resource value: 0x7f0602cb
			public const int ic_stat_legend_top = 2131231435;
			
			// aapt resource value: 0x7f0602cc
			public const int ic_stat_linechart = 2131231436;
			
			// aapt resource value: 0x7f0602cd
			public const int ic_stat_list = 2131231437;
			
			// aapt resource value: 0x7f0602ce
			public const int ic_stat_minus = 2131231438;
			
			// aapt resource value: 0x7f0602cf
			public const int ic_stat_piechart = 2131231439;
			
			// aapt resource value: 0x7f0602d0
			public const int ic_stat_plus = 2131231440;
			
			// aapt resource value: 0x7f0602d1
			public const int Icon = 2131231441;
			
			// aapt resource value: 0x7f0602d2
			public const int icon_beta = 2131231442;
			
			// aapt resource value: 0x7f0602d3
			public const int icon_bonus_email = 2131231443;
			
			// aapt resource value: 0x7f0602d4
			public const int icon_lock_dark = 2131231444;
			
			// aapt resource value: 0x7f0602d5
			public const int icon_lock_light = 2131231445;
			
			// aapt resource value: 0x7f0602d6
			public const int icon_no_internet = 2131231446;
			
			// aapt resource value: 0x7f0602d7
			public const int icon_premium_1 = 2131231447;
			
			// aapt resource value: 0x7f0602d8
			public const int icon_premium_cloudcopy = 2131231448;
			
			// aapt resource value: 0x7f0602d9
			public const int icon_premium_export = 2131231449;
			
			// aapt resource value: 0x7f0602da
			public const int icon_premium_familyaccount = 2131231450;
			
			// aapt resource value: 0x7f0602db
			public const int icon_premium_period = 2131231451;
			
			// aapt resource value: 0x7f0602dc
			public const int icon_premium_sources = 2131231452;
			
			// aapt resource value: 0x7f0602dd
			public const int icon_premium_statistic = 2131231453;
			
			// aapt resource value: 0x7f0602de
			public const int icon_premium_subcategory = 2131231454;
			
			// aapt resource value: 0x7f0602df
			public const int icon_premium_synchronization = 2131231455;
			
			// aapt resource value: 0x7f0602e0
			public const int icon_premium_webversion = 2131231456;
			
			// aapt resource value: 0x7f0602e1
			public const int icon_sms_chat = 2131231457;
			
			// aapt resource value: 0x7f0602e2
			public const int icon_thanks = 2131231458;
			
			// aapt resource value: 0x7f0602e3
			public const int IconOld = 2131231459;
			
			// aapt resource value: 0x7f0602e4
			public const int income_portrait = 2131231460;
			
			// aapt resource value: 0x7f0602e5
			public const int line_premium = 2131231461;
			
			// aapt resource value: 0x7f0602e6
			public const int lock_stat_filter = 2131231462;
			
			// aapt resource value: 0x7f0602e7
			public const int lock_stat_subc = 2131231463;
			
			// aapt resource value: 0x7f0602e8
			public const int logo_evderen = 2131231464;
			
			// aapt resource value: 0x7f0602e9
			public const int march_sale = 2131231465;
			
			// aapt resource value: 0x7f0602ea
			public const int messenger_bubble_large_blue = 2131231466;
			
			// aapt resource value: 0x7f0602eb
			public const int messenger_bubble_large_white = 2131231467;
			
			// aapt resource value: 0x7f0602ec
			public const int messenger_bubble_small_blue = 2131231468;
			
			// aapt resource value: 0x7f0602ed
			public const int messenger_bubble_small_white = 2131231469;
			
			// aapt resource value: 0x7f0602ee
			public const int messenger_button_blue_bg_round = 2131231470;
			
			// aapt resource value: 0x7f0602ef
			public const int messenger_button_blue_bg_selector = 2131231471;
			
			// aapt resource value: 0x7f0602f0
			public const int messenger_button_send_round_shadow = 2131231472;
			
			// aapt resource value: 0x7f0602f1
			public const int messenger_button_white_bg_round = 2131231473;
			
			// aapt resource value: 0x7f0602f2
			public const int messenger_button_white_bg_selector = 2131231474;
			
			// aapt resource value: 0x7f0602f3
			public const int minus = 2131231475;
			
			// aapt resource value: 0x7f0602f4
			public const int mtrl_snackbar_background = 2131231476;
			
			// aapt resource value: 0x7f0602f5
			public const int mtrl_tabs_default_indicator = 2131231477;
			
			// aapt resource value: 0x7f0602f6
			public const int multiply = 2131231478;
			
			// aapt resource value: 0x7f0602f7
			public const int navigation_empty_icon = 2131231479;
			
			// aapt resource value: 0x7f0602f8
			public const int net_1 = 2131231480;
			
			// aapt resource value: 0x7f0602f9
			public const int net_2 = 2131231481;
			
			// aapt resource value: 0x7f0602fa
			public const int net_3 = 2131231482;
			
			// aapt resource value: 0x7f0602fb
			public const int note = 2131231483;
			
			// aapt resource value: 0x7f0602fc
			public const int note_icon = 2131231484;
			
			// aapt resource value: 0x7f0602fd
			public const int note_icon_pressed = 2131231485;
			
			// aapt resource value: 0x7f0602fe
			public const int note_ok = 2131231486;
			
			// aapt resource value: 0x7f0602ff
			public const int note_selector = 2131231487;
			
			// aapt resource value: 0x7f060300
			public const int notification_action_background = 2131231488;
			
			// aapt resource value: 0x7f060301
			public const int notification_bg = 2131231489;
			
			// aapt resource value: 0x7f060302
			public const int notification_bg_low = 2131231490;
			
			// aapt resource value: 0x7f060303
			public const int notification_bg_low_normal = 2131231491;
			
			// aapt resource value: 0x7f060304
			public const int notification_bg_low_pressed = 2131231492;
			
			// aapt resource value: 0x7f060305
			public const int notification_bg_normal = 2131231493;
			
			// aapt resource value: 0x7f060306
			public const int notification_bg_normal_pressed = 2131231494;
			
			// aapt resource value: 0x7f060307
			public const int notification_icon_background = 2131231495;
			
			// aapt resource value: 0x7f060308
			public const int notification_template_icon_bg = 2131231496;
			
			// aapt resource value: 0x7f060309
			public const int notification_template_icon_low_bg = 2131231497;
			
			// aapt resource value: 0x7f06030a
			public const int notification_tile_bg = 2131231498;
			
			// aapt resource value: 0x7f06030b
			public const int notify_panel_notification_icon_bg = 2131231499;
			
			// aapt resource value: 0x7f06030c
			public const int number_button = 2131231500;
			
			// aapt resource value: 0x7f06030d
			public const int number_button_pressed = 2131231501;
			
			// aapt resource value: 0x7f06030e
			public const int number_button_selector = 2131231502;
			
			// aapt resource value: 0x7f06030f
			public const int passcode_star = 2131231503;
			
			// aapt resource value: 0x7f060310
			public const int pc_abacus = 2131231504;
			
			// aapt resource value: 0x7f060311
			public const int pc_dot_green = 2131231505;
			
			// aapt resource value: 0x7f060312
			public const int pc_dot_grey = 2131231506;
			
			// aapt resource value: 0x7f060313
			public const int pc_gift = 2131231507;
			
			// aapt resource value: 0x7f060314
			public const int pc_halloween = 2131231508;
			
			// aapt resource value: 0x7f060315
			public const int pc_hand = 2131231509;
			
			// aapt resource value: 0x7f060316
			public const int pc_ny = 2131231510;
			
			// aapt resource value: 0x7f060317
			public const int pc_popup_access = 2131231511;
			
			// aapt resource value: 0x7f060318
			public const int pc_slides_platinum = 2131231512;
			
			// aapt resource value: 0x7f060319
			public const int pc_star = 2131231513;
			
			// aapt resource value: 0x7f06031a
			public const int percent = 2131231514;
			
			// aapt resource value: 0x7f06031b
			public const int plus_yellow = 2131231515;
			
			// aapt resource value: 0x7f06031c
			public const int popup_bg = 2131231516;
			
			// aapt resource value: 0x7f06031d
			public const int pr_ic_add = 2131231517;
			
			// aapt resource value: 0x7f06031e
			public const int pr_ic_clock = 2131231518;
			
			// aapt resource value: 0x7f06031f
			public const int pr_ic_money = 2131231519;
			
			// aapt resource value: 0x7f060320
			public const int pr_ic_phones = 2131231520;
			
			// aapt resource value: 0x7f060321
			public const int pr_ic_piechart = 2131231521;
			
			// aapt resource value: 0x7f060322
			public const int pr_ic_tag = 2131231522;
			
			// aapt resource value: 0x7f060323
			public const int pr_koshelek = 2131231523;
			
			// aapt resource value: 0x7f060324
			public const int pr_koshelek_new = 2131231524;
			
			// aapt resource value: 0x7f060325
			public const int pr_pc_bivan = 2131231525;
			
			// aapt resource value: 0x7f060326
			public const int pr_pc_fitness = 2131231526;
			
			// aapt resource value: 0x7f060327
			public const int pr_pc_gopro = 2131231527;
			
			// aapt resource value: 0x7f060328
			public const int pr_pc_percent = 2131231528;
			
			// aapt resource value: 0x7f060329
			public const int pr_pc_space = 2131231529;
			
			// aapt resource value: 0x7f06032a
			public const int pr_pc_vacation = 2131231530;
			
			// aapt resource value: 0x7f06032b
			public const int pr_slider = 2131231531;
			
			// aapt resource value: 0x7f06032c
			public const int pr_slider_bg = 2131231532;
			
			// aapt resource value: 0x7f06032d
			public const int premium_1 = 2131231533;
			
			// aapt resource value: 0x7f06032e
			public const int premium_1_en = 2131231534;
			
			// aapt resource value: 0x7f06032f
			public const int premium_1_ru = 2131231535;
			
			// aapt resource value: 0x7f060330
			public const int premium_2 = 2131231536;
			
			// aapt resource value: 0x7f060331
			public const int premium_2_en = 2131231537;
			
			// aapt resource value: 0x7f060332
			public const int premium_2_ru = 2131231538;
			
			// aapt resource value: 0x7f060333
			public const int premium_3 = 2131231539;
			
			// aapt resource value: 0x7f060334
			public const int premium_3_en = 2131231540;
			
			// aapt resource value: 0x7f060335
			public const int premium_3_ru = 2131231541;
			
			// aapt resource value: 0x7f060336
			public const int premium_4 = 2131231542;
			
			// aapt resource value: 0x7f060337
			public const int premium_4_en = 2131231543;
			
			// aapt resource value: 0x7f060338
			public const int premium_4_ru = 2131231544;
			
			// aapt resource value: 0x7f060339
			public const int premium_5 = 2131231545;
			
			// aapt resource value: 0x7f06033a
			public const int premium_5_en = 2131231546;
			
			// aapt resource value: 0x7f06033b
			public const int premium_5_ru = 2131231547;
			
			// aapt resource value: 0x7f06033c
			public const int premium_6 = 2131231548;
			
			// aapt resource value: 0x7f06033d
			public const int premium_sync = 2131231549;
			
			// aapt resource value: 0x7f06033e
			public const int progress_bar = 2131231550;
			
			// aapt resource value: 0x7f06033f
			public const int progress_green = 2131231551;
			
			// aapt resource value: 0x7f060340
			public const int progress_lines = 2131231552;
			
			// aapt resource value: 0x7f060341
			public const int progress_orange = 2131231553;
			
			// aapt resource value: 0x7f060342
			public const int question_black = 2131231554;
			
			// aapt resource value: 0x7f060343
			public const int question_green = 2131231555;
			
			// aapt resource value: 0x7f060344
			public const int question_red = 2131231556;
			
			// aapt resource value: 0x7f060345
			public const int question_yellow = 2131231557;
			
			// aapt resource value: 0x7f060346
			public const int rate_us_star = 2131231558;
			
			// aapt resource value: 0x7f060347
			public const int rate_us_star_checked = 2131231559;
			
			// aapt resource value: 0x7f060348
			public const int red = 2131231560;
			
			// aapt resource value: 0x7f060349
			public const int red_arrow = 2131231561;
			
			// aapt resource value: 0x7f06034a
			public const int rest_portrait = 2131231562;
			
			// aapt resource value: 0x7f06034b
			public const int row = 2131231563;
			
			// aapt resource value: 0x7f06034c
			public const int row_checkable_normal = 2131231564;
			
			// aapt resource value: 0x7f06034d
			public const int row_checkable_pressed = 2131231565;
			
			// aapt resource value: 0x7f06034e
			public const int row_checkable_selector = 2131231566;
			
			// aapt resource value: 0x7f06034f
			public const int sale = 2131231567;
			
			// aapt resource value: 0x7f060350
			public const int sale_premium = 2131231568;
			
			// aapt resource value: 0x7f060351
			public const int select_icon_bg = 2131231569;
			
			// aapt resource value: 0x7f060352
			public const int select_icon_bg_pressed = 2131231570;
			
			// aapt resource value: 0x7f060353
			public const int select_icon_bg_selector = 2131231571;
			
			// aapt resource value: 0x7f060354
			public const int settings_field_bg = 2131231572;
			
			// aapt resource value: 0x7f060355
			public const int settings_field_bg_lock = 2131231573;
			
			// aapt resource value: 0x7f060356
			public const int settings_row = 2131231574;
			
			// aapt resource value: 0x7f060357
			public const int settings_spinner_bg = 2131231575;
			
			// aapt resource value: 0x7f060358
			public const int sh_at = 2131231576;
			
			// aapt resource value: 0x7f060359
			public const int sh_bottom = 2131231577;
			
			// aapt resource value: 0x7f06035a
			public const int sh_incomes = 2131231578;
			
			// aapt resource value: 0x7f06035b
			public const int sh_lock = 2131231579;
			
			// aapt resource value: 0x7f06035c
			public const int sh_mid = 2131231580;
			
			// aapt resource value: 0x7f06035d
			public const int sh_sms = 2131231581;
			
			// aapt resource value: 0x7f06035e
			public const int sh_toolbar = 2131231582;
			
			// aapt resource value: 0x7f06035f
			public const int sh_top = 2131231583;
			
			// aapt resource value: 0x7f060360
			public const int sh_white_bottom = 2131231584;
			
			// aapt resource value: 0x7f060361
			public const int sh_white_card = 2131231585;
			
			// aapt resource value: 0x7f060362
			public const int shadow_bg = 2131231586;
			
			// aapt resource value: 0x7f060363
			public const int shadow_st_end = 2131231587;
			
			// aapt resource value: 0x7f060364
			public const int shadow_st_mid = 2131231588;
			
			// aapt resource value: 0x7f060365
			public const int silver_phone = 2131231589;
			
			// aapt resource value: 0x7f060366
			public const int sms_card_number_help = 2131231590;
			
			// aapt resource value: 0x7f060367
			public const int sms_down_arrow = 2131231591;
			
			// aapt resource value: 0x7f060368
			public const int sms_down_arrow_pressed = 2131231592;
			
			// aapt resource value: 0x7f060369
			public const int sms_icon = 2131231593;
			
			// aapt resource value: 0x7f06036a
			public const int sms_left_arrow = 2131231594;
			
			// aapt resource value: 0x7f06036b
			public const int sms_left_arrow_pressed = 2131231595;
			
			// aapt resource value: 0x7f06036c
			public const int sms_right_arrow = 2131231596;
			
			// aapt resource value: 0x7f06036d
			public const int sms_right_arrow_pressed = 2131231597;
			
			// aapt resource value: 0x7f06036e
			public const int sms_up_arrow = 2131231598;
			
			// aapt resource value: 0x7f06036f
			public const int sms_up_arrow_pressed = 2131231599;
			
			// aapt resource value: 0x7f060370
			public const int snippet_1 = 2131231600;
			
			// aapt resource value: 0x7f060371
			public const int snippet_2 = 2131231601;
			
			// aapt resource value: 0x7f060372
			public const int snippet_3 = 2131231602;
			
			// aapt resource value: 0x7f060373
			public const int snippet_4 = 2131231603;
			
			// aapt resource value: 0x7f060374
			public const int snippet_5 = 2131231604;
			
			// aapt resource value: 0x7f060375
			public const int snippet_6 = 2131231605;
			
			// aapt resource value: 0x7f060376
			public const int snowflake_left = 2131231606;
			
			// aapt resource value: 0x7f060377
			public const int snowflake_right = 2131231607;
			
			// aapt resource value: 0x7f060378
			public const int spendings_portrait = 2131231608;
			
			// aapt resource value: 0x7f060379
			public const int splash = 2131231609;
			
			// aapt resource value: 0x7f06037a
			public const int splash480x854 = 2131231610;
			
			// aapt resource value: 0x7f06037b
			public const int splash_screen = 2131231611;
			
			// aapt resource value: 0x7f06037c
			public const int splashold = 2131231612;
			
			// aapt resource value: 0x7f06037d
			public const int stat_filter = 2131231613;
			
			// aapt resource value: 0x7f06037e
			public const int stat_filter_pressed = 2131231614;
			
			// aapt resource value: 0x7f06037f
			public const int stat_icon = 2131231615;
			
			// aapt resource value: 0x7f060380
			public const int stat_icon_green = 2131231616;
			
			// aapt resource value: 0x7f060381
			public const int stat_subc = 2131231617;
			
			// aapt resource value: 0x7f060382
			public const int stat_subc_mask = 2131231618;
			
			// aapt resource value: 0x7f060383
			public const int stat_subc_pressed = 2131231619;
			
			// aapt resource value: 0x7f060384
			public const int stat_subc_row = 2131231620;
			
			// aapt resource value: 0x7f060385
			public const int subcat_rdbtn = 2131231621;
			
			// aapt resource value: 0x7f060386
			public const int subcat_rdbtn_checked = 2131231622;
			
			// aapt resource value: 0x7f060387
			public const int subcat_rdbtn_selector = 2131231623;
			
			// aapt resource value: 0x7f060388
			public const int sv_en = 2131231624;
			
			// aapt resource value: 0x7f060389
			public const int sv_ru = 2131231625;
			
			// aapt resource value: 0x7f06038a
			public const int swipe_line = 2131231626;
			
			// aapt resource value: 0x7f06038b
			public const int symb_button = 2131231627;
			
			// aapt resource value: 0x7f06038c
			public const int symb_button_pressed = 2131231628;
			
			// aapt resource value: 0x7f06038d
			public const int symb_button_selector = 2131231629;
			
			// aapt resource value: 0x7f06038e
			public const int tab_center = 2131231630;
			
			// aapt resource value: 0x7f06038f
			public const int tab_center_active = 2131231631;
			
			// aapt resource value: 0x7f060390
			public const int tab_center_selector = 2131231632;
			
			// aapt resource value: 0x7f060391
			public const int tab_left = 2131231633;
			
			// aapt resource value: 0x7f060392
			public const int tab_left_active = 2131231634;
			
			// aapt resource value: 0x7f060393
			public const int tab_left_selector = 2131231635;
			
			// aapt resource value: 0x7f060394
			public const int tab_right = 2131231636;
			
			// aapt resource value: 0x7f060395
			public const int tab_right_active = 2131231637;
			
			// aapt resource value: 0x7f060396
			public const int tab_right_selector = 2131231638;
			
			// aapt resource value: 0x7f060397
			public const int tag_st_green_9png = 2131231639;
			
			// aapt resource value: 0x7f060398
			public const int tag_st_red_9png = 2131231640;
			
			// aapt resource value: 0x7f060399
			public const int title_bar = 2131231641;
			
			// aapt resource value: 0x7f06039a
			public const int tooltip_frame_dark = 2131231642;
			
			// aapt resource value: 0x7f06039b
			public const int tooltip_frame_light = 2131231643;
			
			// aapt resource value: 0x7f06039c
			public const int trans_bg = 2131231644;
			
			// aapt resource value: 0x7f06039d
			public const int triangle_bottom = 2131231645;
			
			// aapt resource value: 0x7f06039e
			public const int triangle_bottom_active = 2131231646;
			
			// aapt resource value: 0x7f06039f
			public const int triangle_right = 2131231647;
			
			// aapt resource value: 0x7f0603a0
			public const int tw = 2131231648;
			
			// aapt resource value: 0x7f0603a1
			public const int underline = 2131231649;
			
			// aapt resource value: 0x7f0603a2
			public const int value = 2131231650;
			
			// aapt resource value: 0x7f0603a3
			public const int vk = 2131231651;
			
			// aapt resource value: 0x7f0603a4
			public const int whiteline = 2131231652;
			
			// aapt resource value: 0x7f0603a5
			public const int widget_preview = 2131231653;
		}
	}
}
#pragma warning restore 1591
