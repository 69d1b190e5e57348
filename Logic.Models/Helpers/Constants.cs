namespace Logic.Models.Helpers
{
	public static class Constants
	{
        /// <summary>
        /// Timing values as plain ints; no unit is stated here, so check the code that reads them
        /// before changing them.
        /// </summary>
        public const int DoubleClickDelay = 500;
        public const int CollapseToolbarAutomaticallyDelay = 1000;
        public const int WelcomeViewAnimationAppearTimeDelay = 200;

        /// <summary>
        /// Declared uint, unlike the other delays, so it fits where an unsigned length is expected
        /// without a cast.
        /// </summary>
        public const uint AnimationFadeTime = 400;

        public const int DelayForCheckingOrder = 5000;

        /// <summary>
        /// Integer codes that are all distinct (776, 777, 879, 9001); a new code should avoid these
        /// values so that code matching on them can still tell them apart.
        /// </summary>
        public const int IntentSettingsRequestCode = 776;
        public const int SwishRequestCode = 777;
        public const int PushNotificationJobCode = 879;
        public const int NumbersOfStackInNavigationHistoryPage = 5;
        public const int GoogleAuthenticationRequestCode = 9001;

        //SETTINGS KEYS
        public const string ISFIRSTRUN = "ISFIRSTRUN";
        /// <summary>
        /// Settings key strings; each value equals its identifier except WELCOMEIMAGEHASH. Data
        /// kept under a key is found only by that exact string, so editing a value loses access to
        /// anything stored under the old one. Two constants with the same value would share one
        /// entry.
        /// </summary>
        public const string PROMOTIONS = "PROMOTIONS";
        public const string ARTICLES = "ARTICLES";
        public const string CONDIMENTS = "CONDIMENTS";
        public const string CURRENTORDERSAVEMODEL = "CURRENTORDERSAVEMODEL";
        public const string POINTS = "POINTS";
        public const string RESTAURANT = "RESTAURANT";
        public const string FAQ = "FAQ";
        public const string NEWS = "NEWS";
        public const string ORDERSHISTORY = "ORDERSHISTORY";
        public const string LOGIN_RESPONSE = "LOGIN_RESPONSE";
        public const string FOODPROPOSITIONVM = "FOODPROPOSITIONVM";
        public const string SELECTEDRESTAURANT = "SELECTEDRESTAURANT";
        /// <summary>
        /// The stored key is WELCOMEIMAGE, not the identifier's name, so search storage for that
        /// string.
        /// </summary>
        public const string WELCOMEIMAGEHASH = "WELCOMEIMAGE";
        public const string ISSWISHRUNNING = "ISSWISHRUNNING";
        public const string ALLERGENS = "ALLERGENS";
        public const string GIFTCARDS = "GIFTCARDS";
        public const string DAILYLUNCH = "DAILYLUNCH";
        public const string MONEYDEFINITION = "MONEYDEFINITION";
        public const string MONEYLOADED = "MONEYLOADED";
        public const string PASSWORD = "PASSWORD";
        public const string USERNAME = "USERNAME";
        public const string GIFTCARDSMENU = "GIFTCARDSMENU";
        public const string OLDGIFTCARDS = "OLDGIFTCARDS";
        public const string PFDLUNCHMENUID = "PFDLUNCHMENUID";
        public const string CUSTOMERDELIVERYADDRESSES = "CUSTOMERDELIVERYADDRESSES";
        public const string DEFAULTPHONENUMBER = "DEFAULTPHONENUMBER";
        public const string DEFAULTEMAIL = "DEFAULTEMAIL";
        public const string FIRSTNAME = "FIRSTNAME";
        public const string LASTNAME = "LASTNAME";
        public const string VISIBLEUSERNAME = "VISIBLEUSERNAME";
        public const string DAILYLUNCHMENUPDFHASH = "DAILYLUNCHMENUPDFHASH";
        public const string DAILYLUNCHMENUPDFDATA = "DAILYLUNCHMENUPDFDATA";
        public const string DAILYLUNCHMENUPDFNAME = "DAILYLUNCHMENUPDFNAME";
        public const string MONEYLOADEDTRANSACTIONLIST = "MONEYLOADEDTRANSACTIONLIST";
        public const string SAVEDORDER = "SAVEDORDER";
        public const string HASPREVIOUSSAVEDITEMINBASKET = "HASPREVIOUSSAVEDITEMINBASKET";
        public const string TRANSLATIONS = "TRANSLATIONS";
        public const string WASWELCOMEPAGESHOWED = "WASWELCOMEPAGESHOWED";
        public const string TRANSLATIONSHASH = "TRANSLATIONSHASH";
        public const string COUPONSDEFINITION = "COUPONSDEFINITION";
        public const string ISRESTAURANTDATALOADED = "ISRESTAURANTDATALOADED";
        public const string DROPZONES = "DROPZONES";
        public const string SELECTEDDELIVERYADDRESS = "SELECTEDDELIVERYADDRESS";
        public const string DELIVERYDETAILS = "DELIVERYDETAILS";
        public const string TABLENUMBER = "TABLENUMBER";
        public const string ISASAP = "ISASAP";
        public const string ISCARDPAYMENTWINDOWOPEN = "ISCARDPAYMENTWINDOWOPEN";
        public const string DEVICETOKEN = "DEVICETOKEN";
        public const string SHOULDSENDDEVICETOKEN = "SHOULDSENDDEVICETOKEN";
        public const string CHECKEDIFSHOULDSUBSCRIBETOALLLOGGEDINTOPIC = "CHECKEDIFSHOULDSUBSCRIBETOALLLOGGEDINTOPIC";
        public const string LASTORDERIDPAYBYSWISH = "LASTORDERIDPAYBYSWISH";
        public const string LASTORDERPAYMENTTYPE = "LASTORDERPAYMENTTYPE";
        public const string LASTORDER = "LASTORDER";
    }
}
