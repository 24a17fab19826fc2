#pragma warning disable 1591

namespace com.sellaTor.droid {
    
    
    /// <summary>
    ///  Вспомогательный класс, предоставляющий доступ к ресурсам
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public Resource() {
        }
        
        public partial class Attribute {
            
            // aapt resource value: 0x7f010016
            public static int behindOffset = 2130771990;
            
            // aapt resource value: 0x7f010018
            public static int behindScrollScale = 2130771992;
            
            // aapt resource value: 0x7f010017
            public static int behindWidth = 2130771991;
            
            // aapt resource value: 0x7f010001
            public static int cameraBearing = 2130771969;
            
            // aapt resource value: 0x7f010002
            public static int cameraTargetLat = 2130771970;
            
            // aapt resource value: 0x7f010003
            public static int cameraTargetLng = 2130771971;
            
            // aapt resource value: 0x7f010004
            public static int cameraTilt = 2130771972;
            
            // aapt resource value: 0x7f010005
            public static int cameraZoom = 2130771973;
            
            // aapt resource value: 0x7f010012
            public static int circleCrop = 2130771986;
            
            // aapt resource value: 0x7f01001e
            public static int fadeDegree = 2130771998;
            
            // aapt resource value: 0x7f01001d
            public static int fadeEnabled = 2130771997;
            
            // aapt resource value: 0x7f010011
            public static int imageAspectRatio = 2130771985;
            
            // aapt resource value: 0x7f010010
            public static int imageAspectRatioAdjust = 2130771984;
            
            // aapt resource value: 0x7f010006
            public static int liteMode = 2130771974;
            
            // aapt resource value: 0x7f010000
            public static int mapType = 2130771968;
            
            // aapt resource value: 0x7f010013
            public static int mode = 2130771987;
            
            // aapt resource value: 0x7f010020
            public static int selectorDrawable = 2130772000;
            
            // aapt resource value: 0x7f01001f
            public static int selectorEnabled = 2130771999;
            
            // aapt resource value: 0x7f01001b
            public static int shadowDrawable = 2130771995;
            
            // aapt resource value: 0x7f01001c
            public static int shadowWidth = 2130771996;
            
            // aapt resource value: 0x7f010019
            public static int touchModeAbove = 2130771993;
            
            // aapt resource value: 0x7f01001a
            public static int touchModeBehind = 2130771994;
            
            // aapt resource value: 0x7f010007
            public static int uiCompass = 2130771975;
            
            // aapt resource value: 0x7f01000f
            public static int uiMapToolbar = 2130771983;
            
            // aapt resource value: 0x7f010008
            public static int uiRotateGestures = 2130771976;
            
            // aapt resource value: 0x7f010009
            public static int uiScrollGestures = 2130771977;
            
            // aapt resource value: 0x7f01000a
            public static int uiTiltGestures = 2130771978;
            
            // aapt resource value: 0x7f01000b
            public static int uiZoomControls = 2130771979;
            
            // aapt resource value: 0x7f01000c
            public static int uiZoomGestures = 2130771980;
            
            // aapt resource value: 0x7f01000d
            public static int useViewLifecycle = 2130771981;
            
            // aapt resource value: 0x7f010014
            public static int viewAbove = 2130771988;
            
            // aapt resource value: 0x7f010015
            public static int viewBehind = 2130771989;
            
            // aapt resource value: 0x7f01000e
            public static int zOrderOnTop = 2130771982;
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public partial class Color {
            
            // aapt resource value: 0x7f060009
            public static int common_action_bar_splitter = 2131099657;
            
            // aapt resource value: 0x7f060000
            public static int common_signin_btn_dark_text_default = 2131099648;
            
            // aapt resource value: 0x7f060002
            public static int common_signin_btn_dark_text_disabled = 2131099650;
            
            // aapt resource value: 0x7f060003
            public static int common_signin_btn_dark_text_focused = 2131099651;
            
            // aapt resource value: 0x7f060001
            public static int common_signin_btn_dark_text_pressed = 2131099649;
            
            // aapt resource value: 0x7f060008
            public static int common_signin_btn_default_background = 2131099656;
            
            // aapt resource value: 0x7f060004
            public static int common_signin_btn_light_text_default = 2131099652;
            
            // aapt resource value: 0x7f060006
            public static int common_signin_btn_light_text_disabled = 2131099654;
            
            // aapt resource value: 0x7f060007
            public static int common_signin_btn_light_text_focused = 2131099655;
            
            // aapt resource value: 0x7f060005
            public static int common_signin_btn_light_text_pressed = 2131099653;
            
            // aapt resource value: 0x7f06000d
            public static int common_signin_btn_text_dark = 2131099661;
            
            // aapt resource value: 0x7f06000e
            public static int common_signin_btn_text_light = 2131099662;
            
            // aapt resource value: 0x7f06000a
            public static int default_color = 2131099658;
            
            // aapt resource value: 0x7f06000b
            public static int gray = 2131099659;
            
            // aapt resource value: 0x7f06000c
            public static int transperance = 2131099660;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public partial class Dimension {
            
            // aapt resource value: 0x7f090000
            public static int layout_element_margin_bottom = 2131296256;
            
            // aapt resource value: 0x7f090003
            public static int list_padding = 2131296259;
            
            // aapt resource value: 0x7f090004
            public static int shadow_width = 2131296260;
            
            // aapt resource value: 0x7f090002
            public static int slidingmenu_offset = 2131296258;
            
            // aapt resource value: 0x7f090001
            public static int text_size_big = 2131296257;
            
            static Dimension() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
        }
        
        public partial class Drawable {
            
            // aapt resource value: 0x7f020000
            public static int common_full_open_on_phone = 2130837504;
            
            // aapt resource value: 0x7f020001
            public static int common_ic_googleplayservices = 2130837505;
            
            // aapt resource value: 0x7f020002
            public static int common_signin_btn_icon_dark = 2130837506;
            
            // aapt resource value: 0x7f020003
            public static int common_signin_btn_icon_disabled_dark = 2130837507;
            
            // aapt resource value: 0x7f020004
            public static int common_signin_btn_icon_disabled_focus_dark = 2130837508;
            
            // aapt resource value: 0x7f020005
            public static int common_signin_btn_icon_disabled_focus_light = 2130837509;
            
            // aapt resource value: 0x7f020006
            public static int common_signin_btn_icon_disabled_light = 2130837510;
            
            // aapt resource value: 0x7f020007
            public static int common_signin_btn_icon_focus_dark = 2130837511;
            
            // aapt resource value: 0x7f020008
            public static int common_signin_btn_icon_focus_light = 2130837512;
            
            // aapt resource value: 0x7f020009
            public static int common_signin_btn_icon_light = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public static int common_signin_btn_icon_normal_dark = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public static int common_signin_btn_icon_normal_light = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public static int common_signin_btn_icon_pressed_dark = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public static int common_signin_btn_icon_pressed_light = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public static int common_signin_btn_text_dark = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public static int common_signin_btn_text_disabled_dark = 2130837519;
            
            // aapt resource value: 0x7f020010
            public static int common_signin_btn_text_disabled_focus_dark = 2130837520;
            
            // aapt resource value: 0x7f020011
            public static int common_signin_btn_text_disabled_focus_light = 2130837521;
            
            // aapt resource value: 0x7f020012
            public static int common_signin_btn_text_disabled_light = 2130837522;
            
            // aapt resource value: 0x7f020013
            public static int common_signin_btn_text_focus_dark = 2130837523;
            
            // aapt resource value: 0x7f020014
            public static int common_signin_btn_text_focus_light = 2130837524;
            
            // aapt resource value: 0x7f020015
            public static int common_signin_btn_text_light = 2130837525;
            
            // aapt resource value: 0x7f020016
            public static int common_signin_btn_text_normal_dark = 2130837526;
            
            // aapt resource value: 0x7f020017
            public static int common_signin_btn_text_normal_light = 2130837527;
            
            // aapt resource value: 0x7f020018
            public static int common_signin_btn_text_pressed_dark = 2130837528;
            
            // aapt resource value: 0x7f020019
            public static int common_signin_btn_text_pressed_light = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public static int define_location = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public static int shadow = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public static int shadowright = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public static int shake = 2130837533;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            // aapt resource value: 0x7f08000d
            public static int aboutCompany_btnClose = 2131230733;
            
            // aapt resource value: 0x7f08000f
            public static int aboutCompany_contacts = 2131230735;
            
            // aapt resource value: 0x7f08000c
            public static int aboutCompany_lblCompanyName = 2131230732;
            
            // aapt resource value: 0x7f08000e
            public static int aboutCompany_rltlContacts = 2131230734;
            
            // aapt resource value: 0x7f080011
            public static int acceptUsingUserData_btnIAgree = 2131230737;
            
            // aapt resource value: 0x7f080010
            public static int acceptUsingUserData_lblMainText = 2131230736;
            
            // aapt resource value: 0x7f080006
            public static int adjust_height = 2131230726;
            
            // aapt resource value: 0x7f080007
            public static int adjust_width = 2131230727;
            
            // aapt resource value: 0x7f080055
            public static int categoriesListItemRow_description = 2131230805;
            
            // aapt resource value: 0x7f080054
            public static int categoriesListItemRow_title = 2131230804;
            
            // aapt resource value: 0x7f080012
            public static int categories_availableCategories = 2131230738;
            
            // aapt resource value: 0x7f080013
            public static int clientOnBoard_txtMainMessage = 2131230739;
            
            // aapt resource value: 0x7f080015
            public static int dislikeDriver_btnCancel = 2131230741;
            
            // aapt resource value: 0x7f080016
            public static int dislikeDriver_btnOk = 2131230742;
            
            // aapt resource value: 0x7f080014
            public static int dislikeDriver_txtCompaint = 2131230740;
            
            // aapt resource value: 0x7f08001a
            public static int driverGoToClient_btnCallDriver = 2131230746;
            
            // aapt resource value: 0x7f080019
            public static int driverGoToClient_lblDriverInfo = 2131230745;
            
            // aapt resource value: 0x7f08001b
            public static int driverGoToClient_lblDriverPhone = 2131230747;
            
            // aapt resource value: 0x7f080017
            public static int driverGoToClient_lnrltMainContainer = 2131230743;
            
            // aapt resource value: 0x7f080018
            public static int driverGoToClient_map = 2131230744;
            
            // aapt resource value: 0x7f080020
            public static int driverOnPlace_btnCallDriver = 2131230752;
            
            // aapt resource value: 0x7f08001e
            public static int driverOnPlace_lblDriverInfo = 2131230750;
            
            // aapt resource value: 0x7f08001f
            public static int driverOnPlace_lblDriverPhone = 2131230751;
            
            // aapt resource value: 0x7f08001c
            public static int driverOnPlace_lblMainMessage = 2131230748;
            
            // aapt resource value: 0x7f08001d
            public static int driverOnPlace_lnrltDriverInfoContainer = 2131230749;
            
            // aapt resource value: 0x7f08000a
            public static int fullscreen = 2131230730;
            
            // aapt resource value: 0x7f080001
            public static int hybrid = 2131230721;
            
            // aapt resource value: 0x7f080008
            public static int left = 2131230728;
            
            // aapt resource value: 0x7f080022
            public static int likeDriver_btnNoThanks = 2131230754;
            
            // aapt resource value: 0x7f080023
            public static int likeDriver_btnOk = 2131230755;
            
            // aapt resource value: 0x7f080021
            public static int likeDriver_rtgStars = 2131230753;
            
            // aapt resource value: 0x7f080026
            public static int manualOrder_MakeOrder = 2131230758;
            
            // aapt resource value: 0x7f080024
            public static int manualOrder_bntVoice = 2131230756;
            
            // aapt resource value: 0x7f080025
            public static int manualOrder_txtAddress = 2131230757;
            
            // aapt resource value: 0x7f08000b
            public static int margin = 2131230731;
            
            // aapt resource value: 0x7f080058
            public static int menu_frame = 2131230808;
            
            // aapt resource value: 0x7f080028
            public static int noInternetConnection_btnOpenNetworkManager = 2131230760;
            
            // aapt resource value: 0x7f080029
            public static int noInternetConnection_imgNoInternetConnection = 2131230761;
            
            // aapt resource value: 0x7f080027
            public static int noInternetConnection_lblNoInternetConnection = 2131230759;
            
            // aapt resource value: 0x7f080002
            public static int none = 2131230722;
            
            // aapt resource value: 0x7f080003
            public static int normal = 2131230723;
            
            // aapt resource value: 0x7f08003d
            public static int orderFinishedDetails_btnClose = 2131230781;
            
            // aapt resource value: 0x7f080035
            public static int orderFinishedDetails_lnrPanel = 2131230773;
            
            // aapt resource value: 0x7f080036
            public static int orderFinishedDetails_txtCaption = 2131230774;
            
            // aapt resource value: 0x7f080038
            public static int orderFinishedDetails_txtCost = 2131230776;
            
            // aapt resource value: 0x7f080037
            public static int orderFinishedDetails_txtDistance = 2131230775;
            
            // aapt resource value: 0x7f08003b
            public static int orderFinishedDetails_txtFare = 2131230779;
            
            // aapt resource value: 0x7f08003c
            public static int orderFinishedDetails_txtTotalSum = 2131230780;
            
            // aapt resource value: 0x7f08003a
            public static int orderFinishedDetails_txtWaitingCost = 2131230778;
            
            // aapt resource value: 0x7f080039
            public static int orderFinishedDetails_txtWaitingSeconds = 2131230777;
            
            // aapt resource value: 0x7f080032
            public static int orderFinished_btnCenter = 2131230770;
            
            // aapt resource value: 0x7f080033
            public static int orderFinished_btnDislike = 2131230771;
            
            // aapt resource value: 0x7f080034
            public static int orderFinished_btnLike = 2131230772;
            
            // aapt resource value: 0x7f080031
            public static int orderFinished_lblShowOrderDetails = 2131230769;
            
            // aapt resource value: 0x7f080030
            public static int orderFinished_txtTotalSum = 2131230768;
            
            // aapt resource value: 0x7f08002d
            public static int order_btnAnotherAddress = 2131230765;
            
            // aapt resource value: 0x7f08002c
            public static int order_btnMakeOrder = 2131230764;
            
            // aapt resource value: 0x7f08002e
            public static int order_btnMyLocation = 2131230766;
            
            // aapt resource value: 0x7f08002a
            public static int order_frgMap = 2131230762;
            
            // aapt resource value: 0x7f08002f
            public static int order_imgPositionMarker = 2131230767;
            
            // aapt resource value: 0x7f08002b
            public static int order_lblAddress = 2131230763;
            
            // aapt resource value: 0x7f08005c
            public static int ordersHistoryListItemRow_address = 2131230812;
            
            // aapt resource value: 0x7f080056
            public static int ordersHistoryListItemRow_btnMakeCall = 2131230806;
            
            // aapt resource value: 0x7f08005a
            public static int ordersHistoryListItemRow_date = 2131230810;
            
            // aapt resource value: 0x7f080059
            public static int ordersHistoryListItemRow_lnrTopRow = 2131230809;
            
            // aapt resource value: 0x7f08005b
            public static int ordersHistoryListItemRow_sum = 2131230811;
            
            // aapt resource value: 0x7f080057
            public static int ordersHistoryListItemRow_txtPhoneNumber = 2131230807;
            
            // aapt resource value: 0x7f08003e
            public static int ordersHistory_btnClose = 2131230782;
            
            // aapt resource value: 0x7f080040
            public static int ordersHistory_history = 2131230784;
            
            // aapt resource value: 0x7f08003f
            public static int ordersHistory_lblOrdersHistory = 2131230783;
            
            // aapt resource value: 0x7f080046
            public static int registration_activationCodeLayout = 2131230790;
            
            // aapt resource value: 0x7f080041
            public static int registration_btnGetActivationCode = 2131230785;
            
            // aapt resource value: 0x7f080049
            public static int registration_btnSendActivationKey = 2131230793;
            
            // aapt resource value: 0x7f080045
            public static int registration_lnrActivationCodePanel = 2131230789;
            
            // aapt resource value: 0x7f080042
            public static int registration_phoneNumberLayout = 2131230786;
            
            // aapt resource value: 0x7f080048
            public static int registration_txtActivationCode = 2131230792;
            
            // aapt resource value: 0x7f080047
            public static int registration_txtActivationCodePrefix = 2131230791;
            
            // aapt resource value: 0x7f080043
            public static int registration_txtCountryCode = 2131230787;
            
            // aapt resource value: 0x7f080044
            public static int registration_txtPhoneNumber = 2131230788;
            
            // aapt resource value: 0x7f080009
            public static int right = 2131230729;
            
            // aapt resource value: 0x7f08005d
            public static int row_icon = 2131230813;
            
            // aapt resource value: 0x7f08005e
            public static int row_title = 2131230814;
            
            // aapt resource value: 0x7f080004
            public static int satellite = 2131230724;
            
            // aapt resource value: 0x7f080000
            public static int selected_view = 2131230720;
            
            // aapt resource value: 0x7f08004b
            public static int shakeMotionOrderExplanation_btnClose = 2131230795;
            
            // aapt resource value: 0x7f08004c
            public static int shakeMotionOrderExplanation_cbxIsShowAgain = 2131230796;
            
            // aapt resource value: 0x7f08004d
            public static int shakeMotionOrderExplanation_imgShakeMotionExample = 2131230797;
            
            // aapt resource value: 0x7f08004a
            public static int shakeMotionOrderExplanation_lblHeader = 2131230794;
            
            // aapt resource value: 0x7f08005f
            public static int slidingmenumain = 2131230815;
            
            // aapt resource value: 0x7f08004f
            public static int splashScreen_imgCompanyLogo = 2131230799;
            
            // aapt resource value: 0x7f08004e
            public static int splashScreen_lnrlMainContainer = 2131230798;
            
            // aapt resource value: 0x7f080005
            public static int terrain = 2131230725;
            
            // aapt resource value: 0x7f080053
            public static int thanksOrderTaxi_btnCancelOrder = 2131230803;
            
            // aapt resource value: 0x7f080050
            public static int thanksOrderTaxi_imgCompanyLogo = 2131230800;
            
            // aapt resource value: 0x7f080051
            public static int thanksOrderTaxi_txtMessageAboutCompany = 2131230801;
            
            // aapt resource value: 0x7f080052
            public static int thanksOrderTaxi_txtMessageAboutSearchingOrder = 2131230802;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Integer {
            
            // aapt resource value: 0x7f070000
            public static int google_play_services_version = 2131165184;
            
            // aapt resource value: 0x7f070001
            public static int num_cols = 2131165185;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f030000
            public static int ActivityAboutCompany = 2130903040;
            
            // aapt resource value: 0x7f030001
            public static int ActivityAcceptUsingUserData = 2130903041;
            
            // aapt resource value: 0x7f030002
            public static int ActivityCategories = 2130903042;
            
            // aapt resource value: 0x7f030003
            public static int ActivityClientOnBoard = 2130903043;
            
            // aapt resource value: 0x7f030004
            public static int ActivityDislikeDriver = 2130903044;
            
            // aapt resource value: 0x7f030005
            public static int ActivityDriverGoToClient = 2130903045;
            
            // aapt resource value: 0x7f030006
            public static int ActivityDriverOnPlace = 2130903046;
            
            // aapt resource value: 0x7f030007
            public static int ActivityLikeDriver = 2130903047;
            
            // aapt resource value: 0x7f030008
            public static int ActivityManualOrder = 2130903048;
            
            // aapt resource value: 0x7f030009
            public static int ActivityNoInternetConnection = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public static int ActivityOrder = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public static int ActivityOrderFinished = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public static int ActivityOrderFinishedDetails = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public static int ActivityOrdersHistory = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public static int ActivityRegistration = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public static int ActivityShakeMotionOrderExplanation = 2130903055;
            
            // aapt resource value: 0x7f030010
            public static int ActivitySplashScreen = 2130903056;
            
            // aapt resource value: 0x7f030011
            public static int ActivityThanksOrderTaxi = 2130903057;
            
            // aapt resource value: 0x7f030012
            public static int CategoriesListItemRow = 2130903058;
            
            // aapt resource value: 0x7f030013
            public static int CompanyContactsListItemRow = 2130903059;
            
            // aapt resource value: 0x7f030014
            public static int FragmentMenu = 2130903060;
            
            // aapt resource value: 0x7f030015
            public static int list = 2130903061;
            
            // aapt resource value: 0x7f030016
            public static int OrdersHistoryListItemRow = 2130903062;
            
            // aapt resource value: 0x7f030017
            public static int row = 2130903063;
            
            // aapt resource value: 0x7f030018
            public static int slidingmenumain = 2130903064;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Raw {
            
            // aapt resource value: 0x7f040000
            public static int reload = 2130968576;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public partial class String {
            
            // aapt resource value: 0x7f050056
            public static int aboutCompany_lblContacts = 2131034198;
            
            // aapt resource value: 0x7f050063
            public static int acceptUsingUserData_btnIAgree_text = 2131034211;
            
            // aapt resource value: 0x7f050062
            public static int acceptUsingUserData_lblMainText_text = 2131034210;
            
            // aapt resource value: 0x7f050001
            public static int auth_google_play_services_client_facebook_display_name = 2131034113;
            
            // aapt resource value: 0x7f050000
            public static int auth_google_play_services_client_google_display_name = 2131034112;
            
            // aapt resource value: 0x7f050004
            public static int common_android_wear_notification_needs_update_text = 2131034116;
            
            // aapt resource value: 0x7f050011
            public static int common_android_wear_update_text = 2131034129;
            
            // aapt resource value: 0x7f05000f
            public static int common_android_wear_update_title = 2131034127;
            
            // aapt resource value: 0x7f050035
            public static int common_back_message = 2131034165;
            
            // aapt resource value: 0x7f050033
            public static int common_cancel_message = 2131034163;
            
            // aapt resource value: 0x7f050031
            public static int common_closeApp_message = 2131034161;
            
            // aapt resource value: 0x7f050034
            public static int common_close_message = 2131034164;
            
            // aapt resource value: 0x7f05003f
            public static int common_driverPhoneNumber_teplate = 2131034175;
            
            // aapt resource value: 0x7f05001f
            public static int common_google_play_services_api_unavailable_text = 2131034143;
            
            // aapt resource value: 0x7f05000d
            public static int common_google_play_services_enable_button = 2131034125;
            
            // aapt resource value: 0x7f05000c
            public static int common_google_play_services_enable_text = 2131034124;
            
            // aapt resource value: 0x7f05000b
            public static int common_google_play_services_enable_title = 2131034123;
            
            // aapt resource value: 0x7f050006
            public static int common_google_play_services_error_notification_requested_by_msg = 2131034118;
            
            // aapt resource value: 0x7f05000a
            public static int common_google_play_services_install_button = 2131034122;
            
            // aapt resource value: 0x7f050008
            public static int common_google_play_services_install_text_phone = 2131034120;
            
            // aapt resource value: 0x7f050009
            public static int common_google_play_services_install_text_tablet = 2131034121;
            
            // aapt resource value: 0x7f050007
            public static int common_google_play_services_install_title = 2131034119;
            
            // aapt resource value: 0x7f050017
            public static int common_google_play_services_invalid_account_text = 2131034135;
            
            // aapt resource value: 0x7f050016
            public static int common_google_play_services_invalid_account_title = 2131034134;
            
            // aapt resource value: 0x7f050005
            public static int common_google_play_services_needs_enabling_title = 2131034117;
            
            // aapt resource value: 0x7f050015
            public static int common_google_play_services_network_error_text = 2131034133;
            
            // aapt resource value: 0x7f050014
            public static int common_google_play_services_network_error_title = 2131034132;
            
            // aapt resource value: 0x7f050003
            public static int common_google_play_services_notification_needs_update_title = 2131034115;
            
            // aapt resource value: 0x7f050002
            public static int common_google_play_services_notification_ticker = 2131034114;
            
            // aapt resource value: 0x7f050021
            public static int common_google_play_services_sign_in_failed_text = 2131034145;
            
            // aapt resource value: 0x7f050020
            public static int common_google_play_services_sign_in_failed_title = 2131034144;
            
            // aapt resource value: 0x7f050018
            public static int common_google_play_services_unknown_issue = 2131034136;
            
            // aapt resource value: 0x7f05001a
            public static int common_google_play_services_unsupported_text = 2131034138;
            
            // aapt resource value: 0x7f050019
            public static int common_google_play_services_unsupported_title = 2131034137;
            
            // aapt resource value: 0x7f05001b
            public static int common_google_play_services_update_button = 2131034139;
            
            // aapt resource value: 0x7f050010
            public static int common_google_play_services_update_text = 2131034128;
            
            // aapt resource value: 0x7f05000e
            public static int common_google_play_services_update_title = 2131034126;
            
            // aapt resource value: 0x7f050013
            public static int common_google_play_services_updating_text = 2131034131;
            
            // aapt resource value: 0x7f050012
            public static int common_google_play_services_updating_title = 2131034130;
            
            // aapt resource value: 0x7f050036
            public static int common_loading_data_message = 2131034166;
            
            // aapt resource value: 0x7f050032
            public static int common_no_message = 2131034162;
            
            // aapt resource value: 0x7f050030
            public static int common_ok_message = 2131034160;
            
            // aapt resource value: 0x7f05001e
            public static int common_open_on_phone = 2131034142;
            
            // aapt resource value: 0x7f050037
            public static int common_orderingTaxi_message = 2131034167;
            
            // aapt resource value: 0x7f05002e
            public static int common_pleaseWait_message = 2131034158;
            
            // aapt resource value: 0x7f05001c
            public static int common_signin_button_text = 2131034140;
            
            // aapt resource value: 0x7f05001d
            public static int common_signin_button_text_long = 2131034141;
            
            // aapt resource value: 0x7f05002f
            public static int common_yes_message = 2131034159;
            
            // aapt resource value: 0x7f05005e
            public static int dislikeDriver_txtComplainTextEmpty_error = 2131034206;
            
            // aapt resource value: 0x7f05005c
            public static int dislikeDriver_txtComplaint_hint = 2131034204;
            
            // aapt resource value: 0x7f05005d
            public static int dislikeDriver_weAreSendingDriverComplaint_message = 2131034205;
            
            // aapt resource value: 0x7f05003e
            public static int driverGoToClient_bord_message = 2131034174;
            
            // aapt resource value: 0x7f05003d
            public static int driverGoToClient_btnCallDriver_text = 2131034173;
            
            // aapt resource value: 0x7f05003c
            public static int driverGoToClient_canNotCallDriver_message = 2131034172;
            
            // aapt resource value: 0x7f05003b
            public static int driverGoToClient_driverInfo_template = 2131034171;
            
            // aapt resource value: 0x7f05003a
            public static int driverGoToClient_loadingDriverInfo_message = 2131034170;
            
            // aapt resource value: 0x7f050040
            public static int driverOnPlace_driverInfo_template = 2131034176;
            
            // aapt resource value: 0x7f05005a
            public static int likeDriver_btnNoThanks_text = 2131034202;
            
            // aapt resource value: 0x7f05005b
            public static int likeDriver_weAreSendingDriverStars_message = 2131034203;
            
            // aapt resource value: 0x7f050024
            public static int manualOrder_btnMakeOrder_text = 2131034148;
            
            // aapt resource value: 0x7f050029
            public static int manualOrder_btnOrdersHistory_text = 2131034153;
            
            // aapt resource value: 0x7f05002a
            public static int manualOrder_btnShowAboutCompanyInfo_text = 2131034154;
            
            // aapt resource value: 0x7f050026
            public static int manualOrder_canNotAddressUseManualOrder_message = 2131034150;
            
            // aapt resource value: 0x7f050028
            public static int manualOrder_canNotLoadAddres_message = 2131034152;
            
            // aapt resource value: 0x7f05002c
            public static int manualOrder_confirmAddress_message = 2131034156;
            
            // aapt resource value: 0x7f05002d
            public static int manualOrder_noMicrophoneRecognized_message = 2131034157;
            
            // aapt resource value: 0x7f05002b
            public static int manualOrder_tellAddress_message = 2131034155;
            
            // aapt resource value: 0x7f050057
            public static int manualOrder_txtAddress_hint = 2131034199;
            
            // aapt resource value: 0x7f050022
            public static int manualOrder_txtOrderAddress_hint = 2131034146;
            
            // aapt resource value: 0x7f050025
            public static int manualOrder_weAreOrderingTaxi_message = 2131034149;
            
            // aapt resource value: 0x7f050060
            public static int menu_aboutCompany_text = 2131034208;
            
            // aapt resource value: 0x7f050061
            public static int menu_myNumber_text = 2131034209;
            
            // aapt resource value: 0x7f05005f
            public static int menu_ordersHistory_text = 2131034207;
            
            // aapt resource value: 0x7f050055
            public static int noInternetConnection_btnOpenNetworkManager_text = 2131034197;
            
            // aapt resource value: 0x7f050054
            public static int noInternetConnection_lblNoInternetConnection_text = 2131034196;
            
            // aapt resource value: 0x7f050043
            public static int orderFinishedDetails_txtCaption = 2131034179;
            
            // aapt resource value: 0x7f050045
            public static int orderFinishedDetails_txtCost_text = 2131034181;
            
            // aapt resource value: 0x7f050044
            public static int orderFinishedDetails_txtDistance_text = 2131034180;
            
            // aapt resource value: 0x7f050048
            public static int orderFinishedDetails_txtFare_text = 2131034184;
            
            // aapt resource value: 0x7f050049
            public static int orderFinishedDetails_txtTotalSum_text = 2131034185;
            
            // aapt resource value: 0x7f050047
            public static int orderFinishedDetails_txtWaitingCost_text = 2131034183;
            
            // aapt resource value: 0x7f050046
            public static int orderFinishedDetails_txtWaitingSeconds_text = 2131034182;
            
            // aapt resource value: 0x7f050042
            public static int orderFinished_btnShowOrderDetails_text = 2131034178;
            
            // aapt resource value: 0x7f050041
            public static int orderFinished_txtTotalSum_text = 2131034177;
            
            // aapt resource value: 0x7f050027
            public static int order_btnAnotherAddress_text = 2131034151;
            
            // aapt resource value: 0x7f050023
            public static int order_defaultAddress_text = 2131034147;
            
            // aapt resource value: 0x7f050053
            public static int ordersHistory_lblOrdersHistory_text = 2131034195;
            
            // aapt resource value: 0x7f050052
            public static int ordersHistory_sumTextFormat_text = 2131034194;
            
            // aapt resource value: 0x7f05004f
            public static int registration_activationCodeIsEmpty_message = 2131034191;
            
            // aapt resource value: 0x7f050050
            public static int registration_activationCodeIsInvalid_message = 2131034192;
            
            // aapt resource value: 0x7f05004d
            public static int registration_btnGetActivationCode_text = 2131034189;
            
            // aapt resource value: 0x7f05004c
            public static int registration_btnSendActivationKey_text = 2131034188;
            
            // aapt resource value: 0x7f05004e
            public static int registration_gettingActivationCode_message = 2131034190;
            
            // aapt resource value: 0x7f050051
            public static int registration_phoneNumberIsEmpty_message = 2131034193;
            
            // aapt resource value: 0x7f05004b
            public static int registration_txtActivationCode_hint = 2131034187;
            
            // aapt resource value: 0x7f05004a
            public static int registration_txtPhoneNumber_hint = 2131034186;
            
            // aapt resource value: 0x7f050059
            public static int shakeMotionOrderExplanation_cbxIsShowAgain_text = 2131034201;
            
            // aapt resource value: 0x7f050058
            public static int shakeMotionOrderExplanation_lblHeader_text = 2131034200;
            
            // aapt resource value: 0x7f050039
            public static int thanksOrderTaxi_btnCancelOrder = 2131034169;
            
            // aapt resource value: 0x7f050038
            public static int thanksOrderTaxi_weAreCancellingOrder_message = 2131034168;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public partial class Styleable {
            
            /// <summary>
            ///  Attributes that can be used with a LoadingImageView.
            ///  <p>Includes the following attributes:</p>
            ///  <table>
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <tr><th>Attribute</th><th>Description</th></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.LoadingImageView_circleCrop" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.LoadingImageView_imageAspectRatio" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.LoadingImageView_imageAspectRatioAdjust" /></code></td><td></td></tr>
            ///  </table>
            ///  @attr name android:circleCrop
            ///  @attr name android:imageAspectRatio
            ///  @attr name android:imageAspectRatioAdjust
            /// </summary>
            public static int[] LoadingImageView = new int[] {
                    2130771984,
                    2130771985,
                    2130771986};
            
            /// <summary>
            ///  The circleCrop attribute.
            ///  <p>May be an integer value, such as "<code>1</code>".
            /// </summary>
            public static int LoadingImageView_circleCrop = 2;
            
            /// <summary>
            ///  The imageAspectRatio attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int LoadingImageView_imageAspectRatio = 1;
            
            /// <summary>
            ///  The imageAspectRatioAdjust attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int LoadingImageView_imageAspectRatioAdjust = 0;
            
            /// <summary>
            ///  Attributes that can be used with a MapAttrs.
            ///  <p>Includes the following attributes:</p>
            ///  <table>
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <tr><th>Attribute</th><th>Description</th></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_cameraBearing" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_cameraTargetLat" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_cameraTargetLng" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_cameraTilt" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_cameraZoom" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_liteMode" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_mapType" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_uiCompass" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_uiMapToolbar" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_uiRotateGestures" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_uiScrollGestures" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_uiTiltGestures" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_uiZoomControls" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_uiZoomGestures" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_useViewLifecycle" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.MapAttrs_zOrderOnTop" /></code></td><td></td></tr>
            ///  </table>
            ///  @attr name android:cameraBearing
            ///  @attr name android:cameraTargetLat
            ///  @attr name android:cameraTargetLng
            ///  @attr name android:cameraTilt
            ///  @attr name android:cameraZoom
            ///  @attr name android:liteMode
            ///  @attr name android:mapType
            ///  @attr name android:uiCompass
            ///  @attr name android:uiMapToolbar
            ///  @attr name android:uiRotateGestures
            ///  @attr name android:uiScrollGestures
            ///  @attr name android:uiTiltGestures
            ///  @attr name android:uiZoomControls
            ///  @attr name android:uiZoomGestures
            ///  @attr name android:useViewLifecycle
            ///  @attr name android:zOrderOnTop
            /// </summary>
            public static int[] MapAttrs = new int[] {
                    2130771968,
                    2130771969,
                    2130771970,
                    2130771971,
                    2130771972,
                    2130771973,
                    2130771974,
                    2130771975,
                    2130771976,
                    2130771977,
                    2130771978,
                    2130771979,
                    2130771980,
                    2130771981,
                    2130771982,
                    2130771983};
            
            /// <summary>
            ///  The cameraBearing attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int MapAttrs_cameraBearing = 1;
            
            /// <summary>
            ///  The cameraTargetLat attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int MapAttrs_cameraTargetLat = 2;
            
            /// <summary>
            ///  The cameraTargetLng attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int MapAttrs_cameraTargetLng = 3;
            
            /// <summary>
            ///  The cameraTilt attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int MapAttrs_cameraTilt = 4;
            
            /// <summary>
            ///  The cameraZoom attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int MapAttrs_cameraZoom = 5;
            
            /// <summary>
            ///  The liteMode attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_liteMode = 6;
            
            /// <summary>
            ///  The mapType attribute.
            ///  <p>Must be one of the following constant values.</p>
            ///  <table>
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
            ///  <tr><td><code>none</code></td><td>0</td><td></td></tr>
            ///  <tr><td><code>normal</code></td><td>1</td><td></td></tr>
            ///  <tr><td><code>satellite</code></td><td>2</td><td></td></tr>
            ///  <tr><td><code>terrain</code></td><td>3</td><td></td></tr>
            ///  <tr><td><code>hybrid</code></td><td>4</td><td></td></tr>
            ///  </table>
            /// </summary>
            public static int MapAttrs_mapType = 0;
            
            /// <summary>
            ///  The uiCompass attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_uiCompass = 7;
            
            /// <summary>
            ///  The uiMapToolbar attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_uiMapToolbar = 15;
            
            /// <summary>
            ///  The uiRotateGestures attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_uiRotateGestures = 8;
            
            /// <summary>
            ///  The uiScrollGestures attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_uiScrollGestures = 9;
            
            /// <summary>
            ///  The uiTiltGestures attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_uiTiltGestures = 10;
            
            /// <summary>
            ///  The uiZoomControls attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_uiZoomControls = 11;
            
            /// <summary>
            ///  The uiZoomGestures attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_uiZoomGestures = 12;
            
            /// <summary>
            ///  The useViewLifecycle attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_useViewLifecycle = 13;
            
            /// <summary>
            ///  The zOrderOnTop attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int MapAttrs_zOrderOnTop = 14;
            
            /// <summary>
            ///  Attributes that can be used with a SlidingMenu.
            ///  <p>Includes the following attributes:</p>
            ///  <table>
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <tr><th>Attribute</th><th>Description</th></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_behindOffset" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_behindScrollScale" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_behindWidth" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_fadeDegree" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_fadeEnabled" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_mode" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_selectorDrawable" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_selectorEnabled" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_shadowDrawable" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_shadowWidth" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_touchModeAbove" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_touchModeBehind" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_viewAbove" /></code></td><td></td></tr>
            ///  <tr><td><code><see cref="com.sellaTor.droid.Resource.Styleable.SlidingMenu_viewBehind" /></code></td><td></td></tr>
            ///  </table>
            ///  @attr name android:behindOffset
            ///  @attr name android:behindScrollScale
            ///  @attr name android:behindWidth
            ///  @attr name android:fadeDegree
            ///  @attr name android:fadeEnabled
            ///  @attr name android:mode
            ///  @attr name android:selectorDrawable
            ///  @attr name android:selectorEnabled
            ///  @attr name android:shadowDrawable
            ///  @attr name android:shadowWidth
            ///  @attr name android:touchModeAbove
            ///  @attr name android:touchModeBehind
            ///  @attr name android:viewAbove
            ///  @attr name android:viewBehind
            /// </summary>
            public static int[] SlidingMenu = new int[] {
                    2130771987,
                    2130771988,
                    2130771989,
                    2130771990,
                    2130771991,
                    2130771992,
                    2130771993,
                    2130771994,
                    2130771995,
                    2130771996,
                    2130771997,
                    2130771998,
                    2130771999,
                    2130772000};
            
            /// <summary>
            ///  The behindOffset attribute.
            ///  <p>May be a dimension value, which is a floating point number appended with a unit such as "<code>14.5sp</code>".
            ///  Available units are: px (pixels), dp (density-independent pixels), sp (scaled pixels based on preferred font size),
            ///  in (inches), and mm (millimeters).
            /// </summary>
            public static int SlidingMenu_behindOffset = 3;
            
            /// <summary>
            ///  The behindScrollScale attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int SlidingMenu_behindScrollScale = 5;
            
            /// <summary>
            ///  The behindWidth attribute.
            ///  <p>May be a dimension value, which is a floating point number appended with a unit such as "<code>14.5sp</code>".
            ///  Available units are: px (pixels), dp (density-independent pixels), sp (scaled pixels based on preferred font size),
            ///  in (inches), and mm (millimeters).
            /// </summary>
            public static int SlidingMenu_behindWidth = 4;
            
            /// <summary>
            ///  The fadeDegree attribute.
            ///  <p>May be a floating point value, such as "<code>1.2</code>".
            /// </summary>
            public static int SlidingMenu_fadeDegree = 11;
            
            /// <summary>
            ///  The fadeEnabled attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int SlidingMenu_fadeEnabled = 10;
            
            /// <summary>
            ///  The mode attribute.
            ///  <p>Must be one of the following constant values.</p>
            ///  <table>
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
            ///  <tr><td><code>left</code></td><td>0</td><td></td></tr>
            ///  <tr><td><code>right</code></td><td>1</td><td></td></tr>
            ///  <tr><td><code>left_right</code></td><td>2</td><td></td></tr>
            ///  </table>
            /// </summary>
            public static int SlidingMenu_mode = 0;
            
            /// <summary>
            ///  The selectorDrawable attribute.
            ///  <p>May be a reference to another resource, in the form "<code>@[+][<i>package</i>:]<i>type</i>:<i>name</i></code>"
            ///  or to a theme attribute in the form "<code>?[<i>package</i>:][<i>type</i>:]<i>name</i></code>".
            /// </summary>
            public static int SlidingMenu_selectorDrawable = 13;
            
            /// <summary>
            ///  The selectorEnabled attribute.
            ///  <p>May be a boolean value, such as "<code>true</code>" or "<code>false</code>".
            /// </summary>
            public static int SlidingMenu_selectorEnabled = 12;
            
            /// <summary>
            ///  The shadowDrawable attribute.
            ///  <p>May be a reference to another resource, in the form "<code>@[+][<i>package</i>:]<i>type</i>:<i>name</i></code>"
            ///  or to a theme attribute in the form "<code>?[<i>package</i>:][<i>type</i>:]<i>name</i></code>".
            /// </summary>
            public static int SlidingMenu_shadowDrawable = 8;
            
            /// <summary>
            ///  The shadowWidth attribute.
            ///  <p>May be a dimension value, which is a floating point number appended with a unit such as "<code>14.5sp</code>".
            ///  Available units are: px (pixels), dp (density-independent pixels), sp (scaled pixels based on preferred font size),
            ///  in (inches), and mm (millimeters).
            /// </summary>
            public static int SlidingMenu_shadowWidth = 9;
            
            /// <summary>
            ///  The touchModeAbove attribute.
            ///  <p>Must be one of the following constant values.</p>
            ///  <table>
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
            ///  <tr><td><code>marginal</code></td><td>0</td><td></td></tr>
            ///  <tr><td><code>fullscreen</code></td><td>1</td><td></td></tr>
            ///  </table>
            /// </summary>
            public static int SlidingMenu_touchModeAbove = 6;
            
            /// <summary>
            ///  The touchModeBehind attribute.
            ///  <p>Must be one of the following constant values.</p>
            ///  <table>
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <colgroup align="left" />
            ///  <tr><th>Constant</th><th>Value</th><th>Description</th></tr>
            ///  <tr><td><code>margin</code></td><td>0</td><td></td></tr>
            ///  <tr><td><code>fullscreen</code></td><td>1</td><td></td></tr>
            ///  </table>
            /// </summary>
            public static int SlidingMenu_touchModeBehind = 7;
            
            /// <summary>
            ///  The viewAbove attribute.
            ///  <p>May be a reference to another resource, in the form "<code>@[+][<i>package</i>:]<i>type</i>:<i>name</i></code>"
            ///  or to a theme attribute in the form "<code>?[<i>package</i>:][<i>type</i>:]<i>name</i></code>".
            /// </summary>
            public static int SlidingMenu_viewAbove = 1;
            
            /// <summary>
            ///  The viewBehind attribute.
            ///  <p>May be a reference to another resource, in the form "<code>@[+][<i>package</i>:]<i>type</i>:<i>name</i></code>"
            ///  or to a theme attribute in the form "<code>?[<i>package</i>:][<i>type</i>:]<i>name</i></code>".
            /// </summary>
            public static int SlidingMenu_viewBehind = 2;
            
            static Styleable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Styleable() {
            }
        }
    }
}
#pragma warning restore 1591
