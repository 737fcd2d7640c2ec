#pragma warning disable 1591

namespace EvdeRen.Droid {
	public partial class Resource {
		
		public partial class Animation {
			
			// aapt resource value: 0x7f010000
			public const int slide_in_left = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int slide_out_down = 2130771969;
			
			// main screen and start: from 0x7f011000
			
			// settings, passcode, debug and export: from 0x7f011100
			
			// feed: from 0x7f011200
			
			// premium: from 0x7f011300
			
			// sms and notifications: from 0x7f011400
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f020000
			public const int icon_left_menu_calendar = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int icon_left_menu_feed = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int icon_left_menu_history = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int icon_left_menu_profile = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int icon_left_menu_rateus = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int icon_left_menu_settings = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int icon_left_menu_sms_en = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int icon_left_menu_sms_ru = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int icon_left_menu_statistic = 2130837512;
			
			// main screen and start: from 0x7f021000
			
			// settings, passcode, debug and export: from 0x7f021100
			
			// feed: from 0x7f021200
			
			// premium: from 0x7f021300
			
			// sms and notifications: from 0x7f021400
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f050000
			public const int background_primary = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int cColorBackground = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int colorStatusBarDark = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int colorStatusBarLight = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int income_color = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int orange = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int orange_light = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int orange_premium = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int red = 2131034120;
			
			// main screen and start: from 0x7f051000
			
			// settings, passcode, debug and export: from 0x7f051100
			
			// feed: from 0x7f051200
			
			// premium: from 0x7f051300
			
			// sms and notifications: from 0x7f051400
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f060000
			public const int tag_swipe_indicator_margin = 2131099648;
			
			// main screen and start: from 0x7f061000
			
			// settings, passcode, debug and export: from 0x7f061100
			
			// feed: from 0x7f061200
			
			// premium: from 0x7f061300
			
			// sms and notifications: from 0x7f061400
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f0803a6
			public const int account_pin = 2131231654;
			
			// aapt resource value: 0x7f0803a7
			public const int buy_btn_premium = 2131231655;
			
			// aapt resource value: 0x7f0803a8
			public const int congrats = 2131231656;
			
			// aapt resource value: 0x7f0803a9
			public const int drawlogo3 = 2131231657;
			
			// aapt resource value: 0x7f0803aa
			public const int ic_check_white_18dp = 2131231658;
			
			// aapt resource value: 0x7f0803ab
			public const int ic_check_white_18dp_darkcopy = 2131231659;
			
			// aapt resource value: 0x7f0803ac
			public const int ic_check_white_18dp_darksalmonlight = 2131231660;
			
			// aapt resource value: 0x7f0803ad
			public const int ic_check_white_18dp_gray = 2131231661;
			
			// aapt resource value: 0x7f0803ae
			public const int ic_check_white_18dp_magenta = 2131231662;
			
			// aapt resource value: 0x7f0803af
			public const int ic_check_white_18dp_olive = 2131231663;
			
			// aapt resource value: 0x7f0803b0
			public const int ic_note_active = 2131231664;
			
			// aapt resource value: 0x7f0803b1
			public const int ic_note_normal = 2131231665;
			
			// aapt resource value: 0x7f0803b2
			public const int ic_notifications = 2131231666;
			
			// aapt resource value: 0x7f0803b3
			public const int ic_recurring_active = 2131231667;
			
			// aapt resource value: 0x7f0803b4
			public const int ic_recurring_normal = 2131231668;
			
			// aapt resource value: 0x7f0803b5
			public const int left_menu_get_gift = 2131231669;
			
			// aapt resource value: 0x7f0803b6
			public const int source_pin = 2131231670;
			
			// aapt resource value: 0x7f0803b7
			public const int status_bar_icon = 2131231671;
			
			// main screen and start: from 0x7f081000
			
			// aapt resource value: 0x7f081000
			public const int left_menu_calendar = 2131234816;
			
			// aapt resource value: 0x7f081001
			public const int left_menu_feed = 2131234817;
			
			// aapt resource value: 0x7f081002
			public const int left_menu_history = 2131234818;
			
			// aapt resource value: 0x7f081003
			public const int left_menu_profile = 2131234819;
			
			// aapt resource value: 0x7f081004
			public const int left_menu_rateus = 2131234820;
			
			// aapt resource value: 0x7f081005
			public const int left_menu_settings = 2131234821;
			
			// aapt resource value: 0x7f081006
			public const int left_menu_sms_en = 2131234822;
			
			// aapt resource value: 0x7f081007
			public const int left_menu_sms_ru = 2131234823;
			
			// aapt resource value: 0x7f081008
			public const int left_menu_statistic = 2131234824;
			
			// settings, passcode, debug and export: from 0x7f081100
			
			// feed: from 0x7f081200
			
			// premium: from 0x7f081300
			
			// sms and notifications: from 0x7f081400
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0903c9
			public const int ActionButton = 2131297225;
			
			// aapt resource value: 0x7f0903ca
			public const int btnBackspace = 2131297226;
			
			// aapt resource value: 0x7f0903cb
			public const int btnBuyForSalePrice = 2131297227;
			
			// aapt resource value: 0x7f0903cc
			public const int btnComma = 2131297228;
			
			// aapt resource value: 0x7f0903cd
			public const int btnMinus = 2131297229;
			
			// aapt resource value: 0x7f0903ce
			public const int btnNote = 2131297230;
			
			// aapt resource value: 0x7f0903cf
			public const int btnPercent = 2131297231;
			
			// aapt resource value: 0x7f0903d0
			public const int btnPlus = 2131297232;
			
			// aapt resource value: 0x7f0903d1
			public const int btnRecurring = 2131297233;
			
			// aapt resource value: 0x7f0903d2
			public const int btnSlash = 2131297234;
			
			// aapt resource value: 0x7f0903d3
			public const int btnStar = 2131297235;
			
			// aapt resource value: 0x7f0903d4
			public const int btnSum = 2131297236;
			
			// aapt resource value: 0x7f0903d5
			public const int button_cancel = 2131297237;
			
			// aapt resource value: 0x7f0903d6
			public const int button_done = 2131297238;
			
			// aapt resource value: 0x7f0903d7
			public const int calculator_view = 2131297239;
			
			// aapt resource value: 0x7f0903d8
			public const int CancelButton = 2131297240;
			
			// aapt resource value: 0x7f0903d9
			public const int caption_list_of_accounts = 2131297241;
			
			// aapt resource value: 0x7f0903da
			public const int caption_time_period = 2131297242;
			
			// aapt resource value: 0x7f0903db
			public const int choose_recurring_container = 2131297243;
			
			// aapt resource value: 0x7f0903dc
			public const int closeBtn = 2131297244;
			
			// aapt resource value: 0x7f0903dd
			public const int DailyBillFragment = 2131297245;
			
			// aapt resource value: 0x7f0903de
			public const int debug_activity_free_license_textView = 2131297246;
			
			// aapt resource value: 0x7f0903df
			public const int debug_activity_platinum_license_textView = 2131297247;
			
			// aapt resource value: 0x7f0903e0
			public const int debug_activity_premium_license_textView = 2131297248;
			
			// aapt resource value: 0x7f0903e1
			public const int debug_add_binance_account = 2131297249;
			
			// aapt resource value: 0x7f0903e2
			public const int debug_deviceid_textView = 2131297250;
			
			// aapt resource value: 0x7f0903e3
			public const int description = 2131297251;
			
			// aapt resource value: 0x7f0903e4
			public const int done_button = 2131297252;
			
			// aapt resource value: 0x7f0903e5
			public const int edit_amount_view = 2131297253;
			
			// aapt resource value: 0x7f0903e6
			public const int empty_view = 2131297254;
			
			// aapt resource value: 0x7f0903e7
			public const int end_period_selector_layout = 2131297255;
			
			// aapt resource value: 0x7f0903e8
			public const int end_period_text_view = 2131297256;
			
			// aapt resource value: 0x7f0903e9
			public const int expense_list = 2131297257;
			
			// aapt resource value: 0x7f0903ea
			public const int export_list_container = 2131297258;
			
			// aapt resource value: 0x7f0903eb
			public const int feedGuideImage = 2131297259;
			
			// aapt resource value: 0x7f0903ec
			public const int feedGuideLayout = 2131297260;
			
			// aapt resource value: 0x7f0903ed
			public const int feedGuideText = 2131297261;
			
			// aapt resource value: 0x7f0903ee
			public const int force_abc_apr1_group_one_month_btn = 2131297262;
			
			// aapt resource value: 0x7f0903ef
			public const int force_abc_apr1_group_three_month_btn = 2131297263;
			
			// aapt resource value: 0x7f0903f0
			public const int force_abc_test_group_a_btn = 2131297264;
			
			// aapt resource value: 0x7f0903f1
			public const int force_abc_test_group_b_btn = 2131297265;
			
			// aapt resource value: 0x7f0903f2
			public const int force_abc_test_group_c_btn = 2131297266;
			
			// aapt resource value: 0x7f0903f3
			public const int Header = 2131297267;
			
			// aapt resource value: 0x7f0903f4
			public const int illustration = 2131297268;
			
			// aapt resource value: 0x7f0903f5
			public const int Indicator = 2131297269;
			
			// aapt resource value: 0x7f0903f6
			public const int key0 = 2131297270;
			
			// aapt resource value: 0x7f0903f7
			public const int key1 = 2131297271;
			
			// aapt resource value: 0x7f0903f8
			public const int key2 = 2131297272;
			
			// aapt resource value: 0x7f0903f9
			public const int key3 = 2131297273;
			
			// aapt resource value: 0x7f0903fa
			public const int key4 = 2131297274;
			
			// aapt resource value: 0x7f0903fb
			public const int key5 = 2131297275;
			
			// aapt resource value: 0x7f0903fc
			public const int key6 = 2131297276;
			
			// aapt resource value: 0x7f0903fd
			public const int key7 = 2131297277;
			
			// aapt resource value: 0x7f0903fe
			public const int key8 = 2131297278;
			
			// aapt resource value: 0x7f0903ff
			public const int key9 = 2131297279;
			
			// aapt resource value: 0x7f090400
			public const int list_empty_view = 2131297280;
			
			// aapt resource value: 0x7f090401
			public const int LockView = 2131297281;
			
			// aapt resource value: 0x7f090402
			public const int loginBtn = 2131297282;
			
			// aapt resource value: 0x7f090403
			public const int OkButton = 2131297283;
			
			// aapt resource value: 0x7f090404
			public const int platinumLockIndicator = 2131297284;
			
			// aapt resource value: 0x7f090405
			public const int premiumButtonsView = 2131297285;
			
			// aapt resource value: 0x7f090406
			public const int pros_budget = 2131297286;
			
			// aapt resource value: 0x7f090407
			public const int pros_categories = 2131297287;
			
			// aapt resource value: 0x7f090408
			public const int pros_debts = 2131297288;
			
			// aapt resource value: 0x7f090409
			public const int pros_stat = 2131297289;
			
			// aapt resource value: 0x7f09040a
			public const int pros_sync = 2131297290;
			
			// aapt resource value: 0x7f09040b
			public const int pros_tags = 2131297291;
			
			// aapt resource value: 0x7f09040c
			public const int select_all_accounts_check_box = 2131297292;
			
			// aapt resource value: 0x7f09040d
			public const int select_all_accounts_textView = 2131297293;
			
			// aapt resource value: 0x7f09040e
			public const int select_category_panel = 2131297294;
			
			// aapt resource value: 0x7f09040f
			public const int SettingsListItemText = 2131297295;
			
			// aapt resource value: 0x7f090410
			public const int shadowView = 2131297296;
			
			// aapt resource value: 0x7f090411
			public const int source_title = 2131297297;
			
			// aapt resource value: 0x7f090412
			public const int start_period_selector_layout = 2131297298;
			
			// aapt resource value: 0x7f090413
			public const int start_period_text_view = 2131297299;
			
			// aapt resource value: 0x7f090414
			public const int stubAccountsSelectorView = 2131297300;
			
			// aapt resource value: 0x7f090415
			public const int tag_indicator = 2131297301;
			
			// aapt resource value: 0x7f090416
			public const int tag_title = 2131297302;
			
			// aapt resource value: 0x7f090417
			public const int time_end_label = 2131297303;
			
			// aapt resource value: 0x7f090418
			public const int time_start_label = 2131297304;
			
			// aapt resource value: 0x7f090419
			public const int title_text = 2131297305;
			
			// aapt resource value: 0x7f09041a
			public const int tryBtn = 2131297306;
			
			// aapt resource value: 0x7f09041b
			public const int Value = 2131297307;
			
			// main screen and start: from 0x7f091000
			
			// settings, passcode, debug and export: from 0x7f091100
			
			// feed: from 0x7f091200
			
			// premium: from 0x7f091300
			
			// sms and notifications: from 0x7f091400
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0b0000
			public const int calculator_view = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int choose_recurring_view = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int DailyBillSingleActivity = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int debt_return_activity = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int debug_view = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int EditCategoryValueRowLayout = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int export_list_header = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int export_view = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int FeedActivity = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int HelpDialog = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int HelpDialogV2 = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int PremiumPitchPlatinumTryBtn = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int PremiumPitchPremiumSnippet = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int PremiumPitchYearPopup = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int settings_list_item = 2131427342;
			
			// main screen and start: from 0x7f0b1000
			
			// aapt resource value: 0x7f0b1000
			public const int passcode_activity = 2131431424;
			
			// aapt resource value: 0x7f0b1001
			public const int gift_email_dialog = 2131431425;
			
			// aapt resource value: 0x7f0b1002
			public const int main_screen = 2131431426;
			
			// settings, passcode, debug and export: from 0x7f0b1100
			
			// aapt resource value: 0x7f0b1100
			public const int settings_activity = 2131431680;
			
			// feed: from 0x7f0b1200
			
			// aapt resource value: 0x7f0b1200
			public const int feed_day_card = 2131431936;
			
			// aapt resource value: 0x7f0b1201
			public const int feed_transaction_card = 2131431937;
			
			// aapt resource value: 0x7f0b1202
			public const int feed_goal_card = 2131431938;
			
			// aapt resource value: 0x7f0b1203
			public const int accounts_selector_view = 2131431939;
			
			// aapt resource value: 0x7f0b1204
			public const int select_category_panel_view = 2131431940;
			
			// aapt resource value: 0x7f0b1205
			public const int edit_amount_view = 2131431941;
			
			// aapt resource value: 0x7f0b1206
			public const int edit_transaction_activity = 2131431942;
			
			// aapt resource value: 0x7f0b1207
			public const int daily_bill_fragment = 2131431943;
			
			// aapt resource value: 0x7f0b1208
			public const int daily_bill_list_item = 2131431944;
			
			// premium: from 0x7f0b1300
			
			// sms and notifications: from 0x7f0b1400
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0c0000
			public const int densityBucket = 2131492864;
			
			// main screen and start: from 0x7f0c1000
			
			// aapt resource value: 0x7f0c1000
			public const int drawer_close = 2131496960;
			
			// aapt resource value: 0x7f0c1001
			public const int drawer_open = 2131496961;
			
			// settings, passcode, debug and export: from 0x7f0c1100
			
			// feed: from 0x7f0c1200
			
			// premium: from 0x7f0c1300
			
			// sms and notifications: from 0x7f0c1400
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
