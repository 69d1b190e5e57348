/*
 * Holds the app's branding, texts, colors and platform setup values as a tree of configuration
 * classes, and picks one shared instance at run time. BaseConfiguration declares every value as a
 * virtual auto-property with a default. Each brand class overrides some of them, and any value a
 * brand leaves out keeps the base default. SelectedConfiguration.CurrentConfiguration builds the
 * instance lazily, first from an embedded JSON resource and otherwise from UniversalConfiguration.
 * It caches the result in a static field for every later read, and callers can replace the cached
 * instance through its setter.
 */
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace Configurations
{
    /// <summary>
    /// The values are numbered from 1, so the enum's default of 0 matches no named mode. Every
    /// BackgroundMode property below has an initializer, so a freshly built instance never holds 0.
    /// </summary>
    public enum BackgroundMode
    {
        SOLID_COLOR = 1,
        GRADIENT_COLOR = 2,
        PICTURE = 3
    }

    /// <summary>
    /// General app configurations class.
    /// You can freely make changes below between START COMMENT and END COMMENT.
    /// The number of the variables are carefully selected.
    /// More option will allow you set so much various design to every platform and 
    /// may cause undefined behaviours.
    /// </summary>
    public class BaseConfiguration
    {
        /// <summary>
        /// Interpolated into the Swish callback values and the entitlements identifier below.
        /// Because it is private, subclasses cannot see it, so they either write their brand out
        /// literally or declare a constant of their own.
        /// </summary>
        private const string brand = "testfebruary";

        /// <summary>
        /// Every member is a virtual auto-property. An override in a subclass gets its own backing
        /// field and its own initializer, so a read through a BaseConfiguration reference returns
        /// the subclass value. The base initializer still runs, but it sets the base's own field.
        /// </summary>
        public virtual string FbClientId { get; set; } = "YOUR_FACEBOOK_APP_ID";
        public virtual string BrandName { get; set; } = "testfebruary";
        public virtual string AppName { get; set; } = "My app";

        /// <summary>
        /// Has no initializer, so it is false unless JSON, a setter or a subclass changes it. The
        /// same holds for every bool here that has no initializer.
        /// </summary>
        public virtual bool HasWelcomeSlider { get; set; }

        public virtual string SwishCallbackURL { get; set; } = $"{brand}://afterpayment";
        public virtual string SwishCallbackURLiOS { get; set; } = $"{brand}://";
        public virtual string SwishAndroidDataScheme { get; set; } = $"{brand}";

        /// <summary>
        /// These two are plain literals, not built from brand, so a new brand has to change them
        /// separately.
        /// </summary>
        public virtual string CardPaymentReturnUrl { get; set; } = "https://cardreturn.shop.example";
        public virtual string CardPaymentCancelUrl { get; set; } = "https://cardcancelled.shop.example";

        //----------------  START COMMENT
        //---------------  DO NOT TOUCH! ---------------

        //MainView and left menu's style and color settings. Do not delete any of them.

        public virtual bool IsMainMenuTextUpperCase { get; set; }
        public virtual bool IsLeftMenuTextUpperCase { get; set; }

        public virtual bool IsPushNotificationsActive { get; set; }

        //This is status bar(Top line of screen that shows battery percentage, time or etc.) only affects
        //pushed pages. False means dark mode only. 
        public virtual bool IsStatusBarTextColorWhiteOnPushedPages { get; set; }

        // If it false, change statusbar with app logo background color color defined in your logo png.
        // Not app logo background. This settings has to do when size of your app logo smaller can not full size.
        // Length and width.
        public virtual bool ChangeStatusBarBackgroundColorToCustom { get; set; }
        /// <summary>
        /// Like the flags above it, this defaults to false because it has no initializer.
        /// </summary>
        public virtual bool HasToolbarImageBackground { get; set; }

        // If you want specific settings at login page, you should consider using these bindable
        // field on your own.
        public virtual BackgroundMode LoginViewBackgroundMode { get; set; } = BackgroundMode.GRADIENT_COLOR;
        /// <summary>
        /// Matching color strings sit under PAGES COLORS: one solid value and one start/end
        /// gradient pair each for the splash, login, left menu and success payment views. None of
        /// the shown properties holds a picture for the PICTURE mode.
        /// </summary>
        public virtual BackgroundMode SplashViewBackgroundMode { get; set; } = BackgroundMode.GRADIENT_COLOR;
        /// <summary>
        /// The default is 3. An override that leaves out the initializer, as
        /// NortefendemoConfiguration does, gives 0 instead, because that override has its own
        /// backing field.
        /// </summary>
        public virtual int MenuTextSize { get; set; } = 3;
        /// <summary>
        /// Stored as a double. The brand classes set it to either 1 or 0.9.
        /// </summary>
        public virtual double MenuTextOpacity { get; set; } = 1;
        public virtual int LeftMenuTextSize { get; set; } = 3;
        public virtual double LeftMenuTextOpacity { get; set; } = 1;
        /// <summary>
        /// Paired SV_ and EN_ properties hold the same setting once under each prefix, and both
        /// default to empty.
        /// </summary>
        public virtual string SV_GiftcardViewHeaderTopTextInfo { get; set; } = string.Empty;
        public virtual string EN_GiftcardViewHeaderTopTextInfo { get; set; } = string.Empty;

        /// <summary>
        /// These four flags default to true, while the two IsLeftMenu…Dark flags below default to
        /// false.
        /// </summary>
        public virtual bool UseWhiteApplicationLogo { get; set; } = true;
        public virtual bool UseWhiteIconsAtBasketBottomBar { get; set; } = true;
        public virtual bool UseWhiteIconsAtTop { get; set; } = true;
        public virtual bool UseWhiteNorteFenLogo { get; set; } = true;
        public virtual bool IsLeftMenuTopLogoDark { get; set; }
        public virtual bool IsLeftMenuBottomLogoDark { get; set; }
        /// <summary>
        /// Overridden to SOLID_COLOR in UniversalConfiguration. The other brands keep this
        /// GRADIENT_COLOR default.
        /// </summary>
        public virtual BackgroundMode LeftMenuBackgroundMode { get; set; } = BackgroundMode.GRADIENT_COLOR;
        public virtual BackgroundMode SuccessPaymentViewBackgroundMode { get; set; } = BackgroundMode.GRADIENT_COLOR;

        //If you wanna show allergens menu. Enter the url from where you'll get allergens link.
        public virtual string AllergensPDFUrl { get; set; } = string.Empty;

        //Green V picture inside of circle
        public virtual bool IsAnimationAtSuccessPaymentPage { get; set; } = true;

        // Empty or a valid name. (Avenir Next, Freestyle Script etc.)
        public virtual string CustomFontName { get; set; } = "";

        /// <summary>
        /// The menu label strings default to "" rather than null, so reading one gives null only if
        /// JSON or a setter stores null.
        /// </summary>
        public virtual string EN_ORDERHISTORY_SIDEMENU { get; set; } = "";

        public virtual string EN_DELIVERYDETAILS_SIDEMENU { get; set; } = "";

        public virtual string EN_ALLERGENS_SIDEMENU { get; set; } = "";

        public virtual string EN_FAQ_SIDEMENU { get; set; } = "";

        public virtual string EN_SUPPORT_SIDEMENU { get; set; } = "";

        public virtual string EN_ABOUT_SIDEMENU { get; set; } = "";

        public virtual string EN_ACCOUNT_SIDEMENU { get; set; } = "";

        public virtual string EN_LOGOUT_SIDEMENU { get; set; } = "";

        public virtual string EN_FINDUS_SIDEMENU { get; set; } = "";

        public virtual string EN_LOYALITYINFO_SIDEMENU { get; set; } = "";

        public virtual string EN_QRCODEINFO_SIDEMENU { get; set; } = "";

        public virtual string EN_BUSINESSCUSTOMERINFO_SIDEMENU { get; set; } = "";

        public virtual string EN_ORDERFOOD { get; set; } = "";

        public virtual string EN_PROMOTIONS { get; set; } = "";

        public virtual string EN_MYPOINTS { get; set; } = "";

        public virtual string EN_FINDUS { get; set; } = "";

        public virtual string EN_NEWS { get; set; } = "";

        public virtual string EN_ACCOUNT { get; set; } = "";

        public virtual string EN_GIFTCARDS { get; set; } = "";

        public virtual string EN_DAILYLUNCHMENU { get; set; } = "";

        /// <summary>
        /// Holds the same keys as the EN_ block, in the same order. A label added to one block has
        /// no counterpart until it is added to the other.
        /// </summary>
        public virtual string SV_ORDERHISTORY_SIDEMENU { get; set; } = "";

        public virtual string SV_DELIVERYDETAILS_SIDEMENU { get; set; } = "";

        public virtual string SV_ALLERGENS_SIDEMENU { get; set; } = "";

        public virtual string SV_FAQ_SIDEMENU { get; set; } = "";

        public virtual string SV_SUPPORT_SIDEMENU { get; set; } = "";

        public virtual string SV_ABOUT_SIDEMENU { get; set; } = "";

        public virtual string SV_ACCOUNT_SIDEMENU { get; set; } = "";

        public virtual string SV_LOGOUT_SIDEMENU { get; set; } = "";

        public virtual string SV_FINDUS_SIDEMENU { get; set; } = "";

        public virtual string SV_LOYALITYINFO_SIDEMENU { get; set; } = "";

        public virtual string SV_QRCODEINFO_SIDEMENU { get; set; } = "";

        public virtual string SV_BUSINESSCUSTOMERINFO_SIDEMENU { get; set; } = "";

        public virtual string SV_ORDERFOOD { get; set; } = "";

        public virtual string SV_PROMOTIONS { get; set; } = "";

        public virtual string SV_MYPOINTS { get; set; } = "";

        public virtual string SV_FINDUS { get; set; } = "";

        public virtual string SV_NEWS { get; set; } = "";

        public virtual string SV_ACCOUNT { get; set; } = "";

        public virtual string SV_GIFTCARDS { get; set; } = "";

        public virtual string SV_DAILYLUNCHMENU { get; set; } = "";

        //--------------  END COMMENT

        //--------------PAGES COLORS START
        public virtual string MainAppColor { get; set; } = "#76AFC1";
        /// <summary>
        /// Colors are stored as "#RRGGBB" hex strings. Nothing in this class parses or checks them,
        /// so an invalid string is kept exactly as given.
        /// </summary>
        public virtual string MainMenuTextColor { get; set; } = "#000000";
        public virtual string LeftMenuTextColor { get; set; } = "#fafafa";
        public virtual string LeftMenuSeparatorColor { get; set; } = "#f9fafb";
        public virtual string LeftMenuSolidBackgroundColor { get; set; } = "#76AFC1";
        /// <summary>
        /// Every default gradient pair in this block starts at #9EC6D3 and ends at #76AFC1, the
        /// MainAppColor default.
        /// </summary>
        public virtual string LeftMenuStartGradientBackgroundColor { get; set; } = "#9EC6D3";
        public virtual string LeftMenuEndGradientBackgroundColor { get; set; } = "#76AFC1";
        public virtual string BottomFrameBackgroundColor { get; set; } = "#76AFC1";
        public virtual string SelectedCategoriesTabColor { get; set; } = "#76AFC1";
        public virtual string SelectedCategoriesTabTextColor { get; set; } = "#ffffff";
        public virtual string LoginPageSolidBackgroundColor { get; set; } = "#76AFC1";
        public virtual string LoginPageStartGradientBackgroundColor { get; set; } = "#9EC6D3";
        public virtual string LoginPageEndGradientBackgroundColor { get; set; } = "#76AFC1";
        public virtual string LoginButtonTextColor { get; set; } = "#ffffff";
        public virtual string LoginButtonBackgroundColor { get; set; } = "#44649F";
        public virtual string CreateNewAccountButtonTextColor { get; set; } = "#ffffff";
        public virtual string CreateNewAccountButtonBackgroundColor { get; set; } = "#44649F";
        public virtual string SplashViewTextColor { get; set; } = "#ffffff";
        public virtual string LoginPageLabelColor { get; set; } = "#ffffff";
        public virtual string SuccessfullyPaymentPageTextColor { get; set; } = "#ffffff";
        public virtual string CustomStatusBarBackgroundColor { get; set; } = "#FFD100";
        public virtual string SuccessPaymentViewSolidBackgroundColor { get; set; } = "#76AFC1";
        public virtual string SuccessPaymentViewStartGradientBackgroundColor { get; set; } = "#9EC6D3";
        public virtual string SuccessPaymentViewEndGradientBackgroundColor { get; set; } = "#76AFC1";
        public virtual string GiftcardTextColor { get; set; } = "#ffffff";
        public virtual string ChangeRestaurantButtonBackgroundColor { get; set; } = "#76AFC1";
        public virtual string ChangeRestaurantButtonTextColor { get; set; } = "#ffffff";
        public virtual string MainViewToolbarBackgroundColor { get; set; } = "#ffffff";
        public virtual string HamburgerIconColor { get; set; } = "#333333";
        public virtual string SplashViewStartGradientBackgroundColor { get; set; } = "#9EC6D3";
        public virtual string SplashViewEndGradientBackgroundColor { get; set; } = "#76AFC1";
        public virtual string SplashViewSolidBackgroundColor { get; set; } = "#76AFC1";
        public virtual string LaunchScreenStoryboardColor { get; set; } = "#000000";
        //--------------PAGES COLORS END

        //------ANDROID SETUP DATA START-------
        public virtual string AndroidVersionName { get; set; } = "1.10.0";
        /// <summary>
        /// The version name and code are separate strings. The iOS/UWP block repeats the same pair
        /// as BundleShortVersionString and BundleVersion, so a version bump has to touch both
        /// blocks.
        /// </summary>
        public virtual string AndroidVersionCode { get; set; } = "1";
        /// <summary>
        /// Written out literally here. UniversalConfiguration builds the same
        /// "se.telletra.testfebruary" from its own brand constant.
        /// </summary>
        public virtual string AndroidPackageName { get; set; } = "se.telletra.testfebruary";
        public virtual string AndroidAppName { get; set; } = "testfebruary";
        //------ANDROID SETUP DATA END---------

        //------IOS/UWP SETUP DATA START-------
        public virtual string BundleShortVersionString { get; set; } = "1.10.0";
        public virtual string BundleVersion { get; set; } = "1";

        //iOS/uwp store registration
        public virtual string EntitlementsAppIdentifier { get; set; } = $"YOUR_TEAM_ID.se.telletra.nortefen.{brand}";

        public virtual string iOSAppName { get; set; } = "testfebruary";
        //------IOS/UWP SETUP DATA END-------
    }

    /// <summary>
    /// Overrides the brand identity and a few menu and toolbar values. Everything it leaves out,
    /// including the color set and the Android and iOS setup data, keeps the base default. So its
    /// AndroidPackageName still reads "se.telletra.testfebruary" and its iOSAppName reads
    /// "testfebruary".
    /// </summary>
    public class DorretiaConfiguration : BaseConfiguration
    {
        public override string FbClientId { get; set; } = "YOUR_FACEBOOK_APP_ID";
        public override string BrandName { get; set; } = "dorretia";
        public override string AppName { get; set; } = "Entre-tainment";

        public override bool HasWelcomeSlider { get; set; }

        /// <summary>
        /// Written as literals because the base brand constant is private. These have to be kept in
        /// step with BrandName by hand.
        /// </summary>
        public override string SwishCallbackURL { get; set; } = "dorretia://afterpayment";
        public override string SwishCallbackURLiOS { get; set; } = "dorretia://";
        public override string SwishAndroidDataScheme { get; set; } = "dorretia";


        //MainView and left menu's style and color settings.
        public override bool IsMainMenuTextUpperCase { get; set; }
        public override bool IsLeftMenuTextUpperCase { get; set; }

        // If you want specific settings at login page, you should consider using these bindable
        // field on your own.
        public override BackgroundMode LoginViewBackgroundMode { get; set; } = BackgroundMode.SOLID_COLOR;
        /// <summary>
        /// These repeat the base defaults, so they change nothing for this brand now, but they keep
        /// these values fixed if the base defaults change later.
        /// </summary>
        public override int MenuTextSize { get; set; } = 3;
        public override double MenuTextOpacity { get; set; } = 1;
        public override string MainMenuTextColor { get; set; } = "#000000";
        public override int LeftMenuTextSize { get; set; } = 3;
        public override double LeftMenuTextOpacity { get; set; } = 1;
        public override string LeftMenuTextColor { get; set; } = "#fafafa";

        /// <summary>
        /// Among the style overrides, only this black toolbar, the light hamburger color below and
        /// the SOLID_COLOR login mode differ from the base.
        /// </summary>
        public override string MainViewToolbarBackgroundColor { get; set; } = "#000000";
        public override string HamburgerIconColor { get; set; } = "#f9fafb";
    }

    /// <summary>
    /// Changes the brand identity and the menu text settings. Everything else, including the colors
    /// and platform setup, comes from BaseConfiguration.
    /// </summary>
    public class NortefendemoConfiguration : BaseConfiguration
    {
        public override string FbClientId { get; set; } = "YOUR_FACEBOOK_APP_ID";
        public override string BrandName { get; set; } = "nortefendemo";
        public override string AppName { get; set; } = "NorteFen Demo";

        public override bool HasWelcomeSlider { get; set; }

        public override string SwishCallbackURL { get; set; } = "nortefendemo://afterpayment";
        public override string SwishCallbackURLiOS { get; set; } = "nortefendemo://";
        public override string SwishAndroidDataScheme { get; set; } = "nortefendemo";


        //MainView and left menu's style and color settings.
        public override bool IsMainMenuTextUpperCase { get; set; }
        public override bool IsLeftMenuTextUpperCase { get; set; }

        // If you want specific settings at login page, you should consider using these bindable
        // field on your own.
        public override BackgroundMode LoginViewBackgroundMode { get; set; } = BackgroundMode.SOLID_COLOR;
        /// <summary>
        /// There is no initializer here, so this is 0 rather than the base's 3. LeftMenuTextSize
        /// below behaves the same way, and both opacities are 0.9 instead of 1.
        /// </summary>
        public override int MenuTextSize { get; set; }
        public override double MenuTextOpacity { get; set; } = 0.9;
        public override string MainMenuTextColor { get; set; } = "#1c1c1c";
        public override int LeftMenuTextSize { get; set; }
        public override double LeftMenuTextOpacity { get; set; } = 0.9;
        public override string LeftMenuTextColor { get; set; } = "#ffffff";
    }

    //New brand info
    public class UniversalConfiguration : BaseConfiguration
    {
        /// <summary>
        /// This constant hides the base class constant of the same name, so the interpolated values
        /// in this class use this one. With "testfebruary" the package name is
        /// "se.telletra.testfebruary" and the scheme is "testfebruary".
        /// </summary>
        private const string brand = "testfebruary";

        /// <summary>
        /// BrandName, the three Swish values, AndroidPackageName, AndroidAppName,
        /// EntitlementsAppIdentifier and iOSAppName are all built from this class's brand constant,
        /// so changing that constant renames them together. AppName and the card payment URLs do
        /// not follow it.
        /// </summary>
        public override string FbClientId { get; set; } = "YOUR_FACEBOOK_APP_ID";
        public override string BrandName { get; set; } = $"{brand}";
        public override string AppName { get; set; } = "My app";

        public override bool HasWelcomeSlider { get; set; }

        public override string SwishCallbackURL { get; set; } = $"{brand}://afterpayment";
        public override string SwishCallbackURLiOS { get; set; } = $"{brand}://";
        public override string SwishAndroidDataScheme { get; set; } = $"{brand}";

        /// <summary>
        /// This and the cancel URL below repeat the base literals, and neither is built from brand.
        /// </summary>
        public override string CardPaymentReturnUrl { get; set; } = "https://cardreturn.shop.example";

        public override string CardPaymentCancelUrl { get; set; } = "https://cardcancelled.shop.example";

        //MainView and left menu's style and color settings.
        public override bool IsMainMenuTextUpperCase { get; set; }
        public override bool IsLeftMenuTextUpperCase { get; set; }

        /// <summary>
        /// These bool overrides have no initializers, so they are false, the same as the base.
        /// </summary>
        public override bool IsPushNotificationsActive { get; set; }
        public override bool IsStatusBarTextColorWhiteOnPushedPages { get; set; }
        public override bool ChangeStatusBarBackgroundColorToCustom { get; set; }
        public override bool HasToolbarImageBackground { get; set; }

        // If you want specific settings at login page, you should consider using these bindable
        // field on your own.
        public override BackgroundMode LoginViewBackgroundMode { get; set; } = BackgroundMode.SOLID_COLOR;
        public override int MenuTextSize { get; set; } = 3;
        public override double MenuTextOpacity { get; set; } = 1;
        public override int LeftMenuTextSize { get; set; } = 3;
        public override double LeftMenuTextOpacity { get; set; } = 1;
        public override string SV_GiftcardViewHeaderTopTextInfo { get; set; } = string.Empty;
        public override string EN_GiftcardViewHeaderTopTextInfo { get; set; } = string.Empty;

        public override bool UseWhiteApplicationLogo { get; set; } = true;
        public override bool UseWhiteIconsAtBasketBottomBar { get; set; } = true;
        public override bool UseWhiteIconsAtTop { get; set; } = true;
        public override bool UseWhiteNorteFenLogo { get; set; } = true;
        /// <summary>
        /// The left menu and login use SOLID_COLOR here. The splash and success payment views keep
        /// GRADIENT_COLOR from the base.
        /// </summary>
        public override BackgroundMode LeftMenuBackgroundMode { get; set; } = BackgroundMode.SOLID_COLOR;
        public override bool IsAnimationAtSuccessPaymentPage { get; set; } = true;
        /// <summary>
        /// Each label override here is "", the same as the base, so none of these lines changes a
        /// value by itself.
        /// </summary>
        public override string EN_ORDERHISTORY_SIDEMENU { get; set; } = "";

        public override string EN_DELIVERYDETAILS_SIDEMENU { get; set; } = "";

        public override string EN_ALLERGENS_SIDEMENU { get; set; } = "";

        public override string EN_FAQ_SIDEMENU { get; set; } = "";

        public override string EN_SUPPORT_SIDEMENU { get; set; } = "";

        public override string EN_ABOUT_SIDEMENU { get; set; } = "";

        public override string EN_ACCOUNT_SIDEMENU { get; set; } = "";

        public override string EN_LOGOUT_SIDEMENU { get; set; } = "";

        public override string EN_FINDUS_SIDEMENU { get; set; } = "";

        public override string EN_LOYALITYINFO_SIDEMENU { get; set; } = "";

        public override string EN_QRCODEINFO_SIDEMENU { get; set; } = "";

        public override string EN_BUSINESSCUSTOMERINFO_SIDEMENU { get; set; } = "";

        public override string EN_ORDERFOOD { get; set; } = "";

        public override string EN_PROMOTIONS { get; set; } = "";

        public override string EN_MYPOINTS { get; set; } = "";

        public override string EN_FINDUS { get; set; } = "";

        public override string EN_NEWS { get; set; } = "";

        public override string EN_ACCOUNT { get; set; } = "";

        public override string EN_GIFTCARDS { get; set; } = "";

        public override string EN_DAILYLUNCHMENU { get; set; } = "";

        public override string SV_ORDERHISTORY_SIDEMENU { get; set; } = "";

        public override string SV_DELIVERYDETAILS_SIDEMENU { get; set; } = "";

        public override string SV_ALLERGENS_SIDEMENU { get; set; } = "";

        public override string SV_FAQ_SIDEMENU { get; set; } = "";

        public override string SV_SUPPORT_SIDEMENU { get; set; } = "";

        public override string SV_ABOUT_SIDEMENU { get; set; } = "";

        public override string SV_ACCOUNT_SIDEMENU { get; set; } = "";

        public override string SV_LOGOUT_SIDEMENU { get; set; } = "";

        public override string SV_FINDUS_SIDEMENU { get; set; } = "";

        public override string SV_LOYALITYINFO_SIDEMENU { get; set; } = "";

        public override string SV_QRCODEINFO_SIDEMENU { get; set; } = "";

        public override string SV_BUSINESSCUSTOMERINFO_SIDEMENU { get; set; } = "";

        public override string SV_ORDERFOOD { get; set; } = "";

        public override string SV_PROMOTIONS { get; set; } = "";

        public override string SV_MYPOINTS { get; set; } = "";

        public override string SV_FINDUS { get; set; } = "";

        public override string SV_NEWS { get; set; } = "";

        public override string SV_ACCOUNT { get; set; } = "";

        public override string SV_GIFTCARDS { get; set; } = "";

        public override string SV_DAILYLUNCHMENU { get; set; } = "";

        /// <summary>
        /// Every color overridden here equals its base value. Colors not listed, such as the
        /// gradient pairs and the button text colors, come from the base.
        /// </summary>
        public override string MainAppColor { get; set; } = "#76AFC1";
        public override string MainMenuTextColor { get; set; } = "#000000";
        public override string LeftMenuTextColor { get; set; } = "#fafafa";
        public override string LeftMenuSolidBackgroundColor { get; set; } = "#76AFC1";
        public override string BottomFrameBackgroundColor { get; set; } = "#76AFC1";
        public override string SelectedCategoriesTabColor { get; set; } = "#76AFC1";
        public override string SelectedCategoriesTabTextColor { get; set; } = "#ffffff";
        public override string LoginPageSolidBackgroundColor { get; set; } = "#76AFC1";
        public override string LoginButtonBackgroundColor { get; set; } = "#44649F";
        public override string SuccessPaymentViewSolidBackgroundColor { get; set; } = "#76AFC1";
        public override string CustomStatusBarBackgroundColor { get; set; } = "#FFD100";
        public override string MainViewToolbarBackgroundColor { get; set; } = "#ffffff";
        public override string HamburgerIconColor { get; set; } = "#333333";

        public override string AndroidVersionName { get; set; } = "1.10.0";
        public override string AndroidVersionCode { get; set; } = "1";
        /// <summary>
        /// With brand "testfebruary" this evaluates to "se.telletra.testfebruary", which matches
        /// the base literal.
        /// </summary>
        public override string AndroidPackageName { get; set; } = $"se.telletra.{brand}";
        public override string AndroidAppName { get; set; } = $"{brand}";

        public override string BundleShortVersionString { get; set; } = "1.10.0";
        public override string BundleVersion { get; set; } = "1";
        public override string EntitlementsAppIdentifier { get; set; } = $"YOUR_TEAM_ID.se.telletra.nortefen.{brand}";
        public override string iOSAppName { get; set; } = $"{brand}";
    }

    /// <summary>
    /// Holds the single configuration the app reads through a static property. The instance is
    /// loaded on first access and swapped only through the setter.
    /// </summary>
    public class SelectedConfiguration
    {
        /// <summary>
        /// Null until the first read or an explicit set. After that, every caller gets the same
        /// instance, so a change made through one of its setters is seen everywhere.
        /// </summary>
        private static BaseConfiguration currentConfiguration;
        public static BaseConfiguration CurrentConfiguration
        {
            get
            {
                // Loading runs only while the cache is null. Assigning null through the setter
                // makes the next read load again.
                if (currentConfiguration == null)
                {
                    // If no embedded resource has this name, GetManifestResourceStream returns
                    // null and the StreamReader constructor throws ArgumentNullException. So the
                    // fallback below covers only a resource that exists but is blank or
                    // deserializes to null.
                    using (Stream stm = Assembly.GetExecutingAssembly().
                                           GetManifestResourceStream("Configurations.SelectedConfiguration.json"))
                    {
                        using (StreamReader reader = new StreamReader(stm))
                        {
                            string json = reader.ReadToEnd();
                            // Skips deserialization when the resource is empty or only whitespace,
                            // which leaves the cache null for the fallback.
                            if (!string.IsNullOrWhiteSpace(json))
                            {
                                // Deserializes into a plain BaseConfiguration, not a brand
                                // subclass. Newtonsoft builds it with the base initializers and
                                // then overwrites only the properties the JSON names. For example,
                                // {"AppName":"X"} keeps every other base default, such as
                                // BrandName "testfebruary".
                                var deserializedConfig = JsonConvert.DeserializeObject<BaseConfiguration>(json);
                                // A JSON document that is just the literal null deserializes to
                                // null, so it also reaches the fallback.
                                if (deserializedConfig != null)
                                {
                                    currentConfiguration = deserializedConfig;
                                }
                            }
                        }
                    }
                    // Reached for a blank resource, a whitespace-only resource or null JSON. The
                    // UniversalConfiguration is then cached just like a loaded one, so the
                    // resource is not read again.
                    if (currentConfiguration == null)
                        currentConfiguration = new UniversalConfiguration();
                }
                return currentConfiguration;
            }
            // Replaces the cached instance without any check. Any BaseConfiguration subclass can
            // be installed this way, and the getter returns it from then on.
            set => currentConfiguration = value;
        }
    }
}
