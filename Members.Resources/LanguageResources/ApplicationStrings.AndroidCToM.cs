    using System;
    using System.CodeDom.Compiler;
    using System.Resources;

    namespace Members.Resources.LanguageResources {
        
        public partial class ApplicationStrings {
            
            /// <summary>
            ///   Looks up a localized string similar to Change to.
            /// </summary>
            public static string android_ChangeTo {
                // Each getter looks its text up again on every read and caches nothing, so a
                // change of culture shows on the next read. The key string must match the resource
                // name exactly, including case. If the name is missing from the resource set and
                // all its fallbacks, the getter returns null instead of throwing, so renaming a
                // property's key without renaming the resource gives null.
                get {
                    // When resourceCulture is null, ResourceManager uses the thread's current UI
                    // culture. If that culture lacks this key, the lookup falls back to the parent
                    // culture and then to the neutral resources.
                    return ResourceManager.GetString("android_ChangeTo", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Check your connection settings.
            /// </summary>
            public static string android_CheckConnectionSettings {
                get {
                    return ResourceManager.GetString("android_CheckConnectionSettings", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Checking order status.
            /// </summary>
            public static string android_CheckingOrderStatus {
                get {
                    return ResourceManager.GetString("android_CheckingOrderStatus", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Checkout.
            /// </summary>
            public static string android_Checkout {
                get {
                    return ResourceManager.GetString("android_Checkout", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose from available addresses in {0} km radius.
            /// </summary>
            public static string android_ChooseAvailableAddressTitleKM {
                // The text holds a {0} placeholder, so callers fill it with string.Format. This is
                // the kilometre version; the caller picks this one or the metre one below to match
                // the unit of the radius it shows. For example, a radius of 2 gives "in 2 km
                // radius".
                get {
                    return ResourceManager.GetString("android_ChooseAvailableAddressTitleKM", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose from available addresses in {0} m radius.
            /// </summary>
            public static string android_ChooseAvailableAddressTitleM {
                // This is the metre version of the title above and takes the same single {0}
                // argument. For example, 500 gives "in 500 m radius". Choosing between the two
                // depends on the unit the caller has, not on the size of the number.
                get {
                    return ResourceManager.GetString("android_ChooseAvailableAddressTitleM", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose Date &amp; Time.
            /// </summary>
            public static string android_ChooseDateAndTime {
                get {
                    return ResourceManager.GetString("android_ChooseDateAndTime", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to CHOOSE DATE &amp; TIME.
            /// </summary>
            public static string android_ChooseDateAndTime1 {
                // This key is separate from android_ChooseDateAndTime and holds the upper-case
                // text. Each property reads only its own key, so translations must be kept up to
                // date for both.
                get {
                    return ResourceManager.GetString("android_ChooseDateAndTime1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Chosen.
            /// </summary>
            public static string android_ChoosedCondiment {
                get {
                    return ResourceManager.GetString("android_ChoosedCondiment", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose drop zone to see more details.
            /// </summary>
            public static string android_ChooseDropZoneToSeeMoreDetails {
                get {
                    return ResourceManager.GetString("android_ChooseDropZoneToSeeMoreDetails", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose new checkpoint time.
            /// </summary>
            public static string android_ChooseNewCheckpointTime {
                get {
                    return ResourceManager.GetString("android_ChooseNewCheckpointTime", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose Receipt Option.
            /// </summary>
            public static string android_ChooseReceiptOption {
                get {
                    return ResourceManager.GetString("android_ChooseReceiptOption", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose Restaurant.
            /// </summary>
            public static string android_ChooseRestaurant {
                get {
                    return ResourceManager.GetString("android_ChooseRestaurant", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Choose Time.
            /// </summary>
            public static string android_ChooseTime {
                get {
                    return ResourceManager.GetString("android_ChooseTime", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Chosen: {0}.
            /// </summary>
            public static string android_Chosen {
                // The text holds a {0} placeholder. Showing it without string.Format leaves the
                // literal braces on screen.
                get {
                    return ResourceManager.GetString("android_Chosen", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Chosen delivery date: {0} at {1}.
            /// </summary>
            public static string android_ChosenDeliveryDateTime {
                // The text takes two arguments: {0} for the date and {1} for the time. Both must
                // be passed to string.Format, in that order. Passing only one makes string.Format
                // throw FormatException.
                get {
                    return ResourceManager.GetString("android_ChosenDeliveryDateTime", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Clear all.
            /// </summary>
            public static string android_ClearAll {
                get {
                    return ResourceManager.GetString("android_ClearAll", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Are you sure you want to delete all items from basket?.
            /// </summary>
            public static string android_ClearAllConfirm {
                get {
                    return ResourceManager.GetString("android_ClearAllConfirm", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Click &amp; Pay .
            /// </summary>
            public static string android_ClickAndPay {
                // The stored text ends in a trailing space, and that space is part of the value
                // returned here. Trimming or joining code should keep this in mind.
                get {
                    return ResourceManager.GetString("android_ClickAndPay", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Click for details.
            /// </summary>
            public static string android_ClickForDetails {
                get {
                    return ResourceManager.GetString("android_ClickForDetails", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to CLICK &amp; PAY.
            /// </summary>
            public static string android_ClickToPay {
                // The name says ClickToPay, but this key holds the upper-case "CLICK & PAY" text.
                // It is a different key from android_ClickAndPay.
                get {
                    return ResourceManager.GetString("android_ClickToPay", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Close.
            /// </summary>
            public static string android_Close {
                get {
                    return ResourceManager.GetString("android_Close", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Closed for.
            /// </summary>
            public static string android_ClosedFor {
                get {
                    return ResourceManager.GetString("android_ClosedFor", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to CONDIMENTS.
            /// </summary>
            public static string android_CondimentsHeader {
                get {
                    return ResourceManager.GetString("android_CondimentsHeader", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Confirming order details.
            /// </summary>
            public static string android_ConfirmingOrderDetails {
                get {
                    return ResourceManager.GetString("android_ConfirmingOrderDetails", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to CONTACT US INFO.
            /// </summary>
            public static string android_ContactUsInfo {
                get {
                    return ResourceManager.GetString("android_ContactUsInfo", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to will always contain allergens.
            /// </summary>
            public static string android_ContainsAllergens {
                get {
                    return ResourceManager.GetString("android_ContainsAllergens", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Continue order.
            /// </summary>
            public static string android_ContinueOrdering {
                get {
                    return ResourceManager.GetString("android_ContinueOrdering", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Continue with Facebook.
            /// </summary>
            public static string android_ContinueWithFacebookLogin {
                get {
                    return ResourceManager.GetString("android_ContinueWithFacebookLogin", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Couldn&apos;t repeat order.
            /// </summary>
            public static string android_CouldNotRepeatOrder {
                get {
                    return ResourceManager.GetString("android_CouldNotRepeatOrder", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Coupon.
            /// </summary>
            public static string android_Coupon {
                get {
                    return ResourceManager.GetString("android_Coupon", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Create Account.
            /// </summary>
            public static string android_CreateAccountLabel {
                get {
                    return ResourceManager.GetString("android_CreateAccountLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Created At.
            /// </summary>
            public static string android_CreatedAt {
                get {
                    return ResourceManager.GetString("android_CreatedAt", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Create new article.
            /// </summary>
            public static string android_CreateNewArticle {
                get {
                    return ResourceManager.GetString("android_CreateNewArticle", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Credit / Debit Card.
            /// </summary>
            public static string android_CreditDebitCard {
                get {
                    return ResourceManager.GetString("android_CreditDebitCard", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Kr.
            /// </summary>
            public static string android_CurrencyShort {
                // This is a short currency label. It comes from the resource set and is not taken
                // from the culture's NumberFormatInfo, so it can differ from the symbol that "C"
                // formatting produces.
                get {
                    return ResourceManager.GetString("android_CurrencyShort", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The current saved basket will be removed.
            ///Do you want to proceed?.
            /// </summary>
            public static string android_CurrentBasketWillBeCleared {
                // The value contains a line break between its two sentences. Single-line labels
                // may cut off the second part.
                get {
                    return ResourceManager.GetString("android_CurrentBasketWillBeCleared", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Currently ordered item.
            /// </summary>
            public static string android_CurrentlyOrderedItem {
                get {
                    return ResourceManager.GetString("android_CurrentlyOrderedItem", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Currently selected drop-zone&apos;s details.
            /// </summary>
            public static string android_CurrentlySelectedDropzonesDetails {
                get {
                    return ResourceManager.GetString("android_CurrentlySelectedDropzonesDetails", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Currently selected restaurant.
            /// </summary>
            public static string android_CurrentlySelectRestaurant {
                get {
                    return ResourceManager.GetString("android_CurrentlySelectRestaurant", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Current Order.
            /// </summary>
            public static string android_CurrentOrder {
                get {
                    return ResourceManager.GetString("android_CurrentOrder", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Card CVC Code.
            /// </summary>
            public static string android_CVCNumber {
                get {
                    return ResourceManager.GetString("android_CVCNumber", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Delivery.
            /// </summary>
            public static string android_Delivery {
                get {
                    return ResourceManager.GetString("android_Delivery", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Delivery address.
            /// </summary>
            public static string android_DeliveryAddress {
                get {
                    return ResourceManager.GetString("android_DeliveryAddress", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Delivery email.
            /// </summary>
            public static string android_DeliveryEmail {
                get {
                    return ResourceManager.GetString("android_DeliveryEmail", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Delivery method.
            /// </summary>
            public static string android_DeliveryMethod {
                get {
                    return ResourceManager.GetString("android_DeliveryMethod", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Delivery Price.
            /// </summary>
            public static string android_DeliveryPrice {
                get {
                    return ResourceManager.GetString("android_DeliveryPrice", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Device ID.
            /// </summary>
            public static string android_DeviceId {
                get {
                    return ResourceManager.GetString("android_DeviceId", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Open.
            /// </summary>
            public static string android_Dialog_Open {
                get {
                    return ResourceManager.GetString("android_Dialog_Open", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Price.
            /// </summary>
            public static string android_Dialog_Price_Hint {
                get {
                    return ResourceManager.GetString("android_Dialog_Price_Hint", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Split.
            /// </summary>
            public static string android_Dialog_Split_Hint {
                get {
                    return ResourceManager.GetString("android_Dialog_Split_Hint", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Table.
            /// </summary>
            public static string android_Dialog_Table_Hint {
                get {
                    return ResourceManager.GetString("android_Dialog_Table_Hint", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Discount Price.
            /// </summary>
            public static string android_DiscountPriceTitle {
                get {
                    return ResourceManager.GetString("android_DiscountPriceTitle", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Display receipt.
            /// </summary>
            public static string android_DisplayReceipt {
                get {
                    return ResourceManager.GetString("android_DisplayReceipt", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Door Code.
            /// </summary>
            public static string android_DoorNr {
                get {
                    return ResourceManager.GetString("android_DoorNr", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Drop Zone.
            /// </summary>
            public static string android_DropZoneDeliveryMethod {
                get {
                    return ResourceManager.GetString("android_DropZoneDeliveryMethod", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Drop Zones.
            /// </summary>
            public static string android_DropZonePageTitle {
                get {
                    return ResourceManager.GetString("android_DropZonePageTitle", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Earn.
            /// </summary>
            public static string android_Earn {
                get {
                    return ResourceManager.GetString("android_Earn", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Eat In.
            /// </summary>
            public static string android_EatIn {
                get {
                    return ResourceManager.GetString("android_EatIn", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to EAT IN / PAY LATER.
            /// </summary>
            public static string android_EatInPayLater {
                get {
                    return ResourceManager.GetString("android_EatInPayLater", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to E-Mail Address.
            /// </summary>
            public static string android_EmailDialogEmail {
                get {
                    return ResourceManager.GetString("android_EmailDialogEmail", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to None.
            /// </summary>
            public static string android_EmailDialogNone {
                get {
                    return ResourceManager.GetString("android_EmailDialogNone", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Print.
            /// </summary>
            public static string android_EmailDialogPrint {
                get {
                    return ResourceManager.GetString("android_EmailDialogPrint", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Email for receipt.
            /// </summary>
            public static string android_EmailForReceipt {
                get {
                    return ResourceManager.GetString("android_EmailForReceipt", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Email not valid.
            /// </summary>
            public static string android_EmailNotValid {
                get {
                    return ResourceManager.GetString("android_EmailNotValid", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Text is empty, you can&apos;t continue.
            /// </summary>
            public static string android_EmptyMessageCannotContinue {
                get {
                    return ResourceManager.GetString("android_EmptyMessageCannotContinue", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Empty table list.
            /// </summary>
            public static string android_EmptyTablesMap {
                get {
                    return ResourceManager.GetString("android_EmptyTablesMap", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter admin password:.
            /// </summary>
            public static string android_EnterAdminPassword {
                get {
                    return ResourceManager.GetString("android_EnterAdminPassword", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter amount you want to use.
            /// </summary>
            public static string android_EnterAmountToUse {
                get {
                    return ResourceManager.GetString("android_EnterAmountToUse", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter email address to continue as a guest.
            /// </summary>
            public static string android_EnterEmailAddress {
                get {
                    return ResourceManager.GetString("android_EnterEmailAddress", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter product ID.
            /// </summary>
            public static string android_EnterPLUNumber {
                get {
                    return ResourceManager.GetString("android_EnterPLUNumber", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Type receiver name:.
            /// </summary>
            public static string android_EnterReceiverUserName {
                get {
                    return ResourceManager.GetString("android_EnterReceiverUserName", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter total amount:.
            /// </summary>
            public static string android_EnterTotalAmount {
                get {
                    return ResourceManager.GetString("android_EnterTotalAmount", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter total amount you want to pay (in cents format).
            /// </summary>
            public static string android_EnterTotalAmountInfo {
                // The text tells the user to enter the amount in cents. Code that reads the input
                // should treat it as minor units: an entry of 1250 means 12.50.
                get {
                    return ResourceManager.GetString("android_EnterTotalAmountInfo", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter valid first name.
            /// </summary>
            public static string android_EnterValidFirstName {
                get {
                    return ResourceManager.GetString("android_EnterValidFirstName", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter valid last name.
            /// </summary>
            public static string android_EnterValidLastName {
                get {
                    return ResourceManager.GetString("android_EnterValidLastName", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Enter a valid phone number.
            /// </summary>
            public static string android_EnterValidPhoneNumber {
                get {
                    return ResourceManager.GetString("android_EnterValidPhoneNumber", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error on checking version.
            /// </summary>
            public static string android_ErrorOnCheckingVersion {
                get {
                    return ResourceManager.GetString("android_ErrorOnCheckingVersion", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error on confirming delivery date.
            /// </summary>
            public static string android_ErrorOnConfirmingDeliveryDate {
                get {
                    return ResourceManager.GetString("android_ErrorOnConfirmingDeliveryDate", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error on creating Menu.
            /// </summary>
            public static string android_ErrorOnCreatingMenu {
                get {
                    return ResourceManager.GetString("android_ErrorOnCreatingMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error on loading FAQ&apos;s.
            /// </summary>
            public static string android_ErrorOnLoadingFAQ {
                get {
                    return ResourceManager.GetString("android_ErrorOnLoadingFAQ", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error on loading News.
            /// </summary>
            public static string android_ErrorOnLoadingNews {
                get {
                    return ResourceManager.GetString("android_ErrorOnLoadingNews", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error on loading orders history.
            /// </summary>
            public static string android_ErrorOnLoadingOrdersHistory {
                get {
                    return ResourceManager.GetString("android_ErrorOnLoadingOrdersHistory", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error on loading Points.
            /// </summary>
            public static string android_ErrorOnLoadingPoints {
                get {
                    return ResourceManager.GetString("android_ErrorOnLoadingPoints", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Error writing file: .
            /// </summary>
            public static string android_ErrorWritingFile {
                // The value ends in ": " and has no placeholder. The file name or error is meant
                // to be appended by string concatenation, not by string.Format.
                get {
                    return ResourceManager.GetString("android_ErrorWritingFile", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Estimated delivery time .
            /// </summary>
            public static string android_EstimatedDeliveryTime {
                // The value ends in a trailing space so that a time can be appended directly after
                // it.
                get {
                    return ResourceManager.GetString("android_EstimatedDeliveryTime", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Exchange.
            /// </summary>
            public static string android_Exchange {
                get {
                    return ResourceManager.GetString("android_Exchange", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Exchange Points.
            /// </summary>
            public static string android_ExchangePoints {
                get {
                    return ResourceManager.GetString("android_ExchangePoints", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Do you want to exchange your points.
            /// </summary>
            public static string android_ExchangePointsQuestion {
                get {
                    return ResourceManager.GetString("android_ExchangePointsQuestion", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Exchange to.
            /// </summary>
            public static string android_ExchangeTo {
                get {
                    return ResourceManager.GetString("android_ExchangeTo", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Continue with Facebook.
            /// </summary>
            public static string android_FacebookLogin {
                get {
                    return ResourceManager.GetString("android_FacebookLogin", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Answer for current question not found.
            ///Please, click &quot;Contact Us&quot; to contact the store.
            /// </summary>
            public static string android_FAQEmptyHeader {
                // The value contains a line break and quotation marks. The "&quot;" in the summary
                // is only XML doc escaping; the stored text contains plain quote characters.
                get {
                    return ResourceManager.GetString("android_FAQEmptyHeader", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to File doesn&apos;t exist on server.
            /// </summary>
            public static string android_FileNotExistOnServer {
                get {
                    return ResourceManager.GetString("android_FileNotExistOnServer", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Find closest drop zone.
            /// </summary>
            public static string android_FindClosestDropZone {
                get {
                    return ResourceManager.GetString("android_FindClosestDropZone", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to First loading may take some time.Please wait.
            /// </summary>
            public static string android_FirstLoadingMessage {
                get {
                    return ResourceManager.GetString("android_FirstLoadingMessage", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to First Name.
            /// </summary>
            public static string android_FirstName {
                get {
                    return ResourceManager.GetString("android_FirstName", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Invalid First Name.
            /// </summary>
            public static string android_FirstNameNotValid {
                get {
                    return ResourceManager.GetString("android_FirstNameNotValid", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to First Special Discount.
            /// </summary>
            public static string android_FirstSpecialDiscount {
                get {
                    return ResourceManager.GetString("android_FirstSpecialDiscount", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Flash.
            /// </summary>
            public static string android_Flash {
                get {
                    return ResourceManager.GetString("android_Flash", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Floor.
            /// </summary>
            public static string android_Floor {
                get {
                    return ResourceManager.GetString("android_Floor", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Forgot password?.
            /// </summary>
            public static string android_ForgotPassword {
                get {
                    return ResourceManager.GetString("android_ForgotPassword", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Forward system.
            /// </summary>
            public static string android_ForwardSystem {
                get {
                    return ResourceManager.GetString("android_ForwardSystem", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Backward.
            /// </summary>
            public static string android_ForwardSystem_Backward {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_Backward", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Forward.
            /// </summary>
            public static string android_ForwardSystem_Forward {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_Forward", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Order moved backward to last checkpoint.
            /// </summary>
            public static string android_ForwardSystem_MoveBackwardConfirm {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveBackwardConfirm", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Moving backward failed.
            /// </summary>
            public static string android_ForwardSystem_MoveBackwardFailed {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveBackwardFailed", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Moving backwards not possible.
            /// </summary>
            public static string android_ForwardSystem_MoveBackwardNotPossible {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveBackwardNotPossible", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Are you sure you want to move backwards to last checkpoint?.
            /// </summary>
            public static string android_ForwardSystem_MoveBackwardQuestion {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveBackwardQuestion", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Order moved forward manually to next checkpoint.
            /// </summary>
            public static string android_ForwardSystem_MoveForwardConfirm {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveForwardConfirm", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Manual order moving failed.
            /// </summary>
            public static string android_ForwardSystem_MoveForwardFailed {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveForwardFailed", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Manual order moving not possible.
            /// </summary>
            public static string android_ForwardSystem_MoveForwardNotPossible {
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveForwardNotPossible", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Moving is forward is only possible for last checkpoint.
            ///Please use &quot;Instant order forwarding&quot;, or switch back to automatic order forwarding..
            /// </summary>
            public static string android_ForwardSystem_MoveForwardToLast {
                // The value contains a line break and refers to another option by its quoted
                // label. That label must stay in step with whatever text the UI shows for that
                // option.
                get {
                    return ResourceManager.GetString("android_ForwardSystem_MoveForwardToLast", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Free delivery for orders above.
            /// </summary>
            public static string android_FreeDeliveryForOrderAbove {
                get {
                    return ResourceManager.GetString("android_FreeDeliveryForOrderAbove", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Gate Code.
            /// </summary>
            public static string android_GateCode {
                get {
                    return ResourceManager.GetString("android_GateCode", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Touch the screen and type product number (PLU number) using numeric keypad.
            /// </summary>
            public static string android_GestureEmpty {
                get {
                    return ResourceManager.GetString("android_GestureEmpty", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Not possible to get current location.
            /// </summary>
            public static string android_GetCurrentLocationNotAvailable {
                get {
                    return ResourceManager.GetString("android_GetCurrentLocationNotAvailable", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Getting tables list.
            /// </summary>
            public static string android_GettingTablesList {
                get {
                    return ResourceManager.GetString("android_GettingTablesList", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Getting tables map.
            /// </summary>
            public static string android_GettingTablesMap {
                get {
                    return ResourceManager.GetString("android_GettingTablesMap", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Giftcard with value of [&lt;{0}&gt;] added to basket.
            /// </summary>
            public static string android_GiftcardAddedToBasket {
                // The {0} placeholder sits inside literal "[<" and ">]" characters, so
                // string.Format keeps those characters around the value. For example, an argument
                // of 100 gives "[<100>]".
                get {
                    return ResourceManager.GetString("android_GiftcardAddedToBasket", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Created At.
            /// </summary>
            public static string android_GiftCardCreatedAt {
                get {
                    return ResourceManager.GetString("android_GiftCardCreatedAt", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Expire At.
            /// </summary>
            public static string android_GiftCardExpireAt {
                get {
                    return ResourceManager.GetString("android_GiftCardExpireAt", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Giftcard Name.
            /// </summary>
            public static string android_GiftCardName {
                get {
                    return ResourceManager.GetString("android_GiftCardName", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Gift Cards Details.
            /// </summary>
            public static string android_GiftCardsDetails {
                get {
                    return ResourceManager.GetString("android_GiftCardsDetails", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Changed your mind about table?.
            /// </summary>
            public static string android_GoBackToMap {
                get {
                    return ResourceManager.GetString("android_GoBackToMap", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Hide More....
            /// </summary>
            public static string android_HideMore {
                get {
                    return ResourceManager.GetString("android_HideMore", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to History.
            /// </summary>
            public static string android_History {
                get {
                    return ResourceManager.GetString("android_History", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to HOW TO EAT ?.
            /// </summary>
            public static string android_HowToEat {
                get {
                    return ResourceManager.GetString("android_HowToEat", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Http Request failed .
            /// </summary>
            public static string android_Http_Request_Fail_Message {
                // The value ends in a trailing space so that details can be appended after it.
                get {
                    return ResourceManager.GetString("android_Http_Request_Fail_Message", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Http Request.
            /// </summary>
            public static string android_Http_Request_Fail_Message1 {
                // The properties ending in 1 read their own keys, which hold different wording
                // from the base key, so the two are not interchangeable.
                get {
                    return ResourceManager.GetString("android_Http_Request_Fail_Message1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Http Request Fail error occurred.
            /// </summary>
            public static string android_Http_Request_Fail_Title {
                get {
                    return ResourceManager.GetString("android_Http_Request_Fail_Title", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Http Request Fail.
            /// </summary>
            public static string android_Http_Request_Fail_Title1 {
                get {
                    return ResourceManager.GetString("android_Http_Request_Fail_Title1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Global Http Request Failed error occurred.
            /// </summary>
            public static string android_Http_Request_Total_Fail {
                get {
                    return ResourceManager.GetString("android_Http_Request_Total_Fail", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Global Http Request Failed.
            /// </summary>
            public static string android_Http_Request_Total_Fail1 {
                get {
                    return ResourceManager.GetString("android_Http_Request_Total_Fail1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Http request returned error.
            /// </summary>
            public static string android_Http_Request_Unexpected_Error {
                get {
                    return ResourceManager.GetString("android_Http_Request_Unexpected_Error", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Http request returned disappointing result!.
            /// </summary>
            public static string android_Http_Request_Unexpected_Error1 {
                get {
                    return ResourceManager.GetString("android_Http_Request_Unexpected_Error1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Unauthorized API access!.
            /// </summary>
            public static string android_Http_Unauthorized {
                get {
                    return ResourceManager.GetString("android_Http_Unauthorized", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Please follow link below, View Order Status, to see your past order.
            ///
            ///.
            /// </summary>
            public static string android_Http_Unauthorized1 {
                // The value ends with blank lines after the sentence, so it adds vertical space
                // wherever it is shown.
                get {
                    return ResourceManager.GetString("android_Http_Unauthorized1", resourceCulture);
                }
            }
            
            /// <summary>
            /// Unlike its neighbours, this property has no summary. It follows the same lookup
            /// rule: it returns null when the key is absent.
            /// </summary>
            public static string android_IAcceptTermsText {
                get {
                    return ResourceManager.GetString("android_IAcceptTermsText", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to I&apos;m outside.
            /// </summary>
            public static string android_IAmOutside {
                get {
                    return ResourceManager.GetString("android_IAmOutside", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to ID.
            /// </summary>
            public static string android_Id {
                get {
                    return ResourceManager.GetString("android_Id", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Id.
            /// </summary>
            public static string android_Id1 {
                get {
                    return ResourceManager.GetString("android_Id1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Invalid License Received..
            /// </summary>
            public static string android_InvalidLicense {
                get {
                    return ResourceManager.GetString("android_InvalidLicense", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Invalid License Received!.
            /// </summary>
            public static string android_InvalidLicense1 {
                get {
                    return ResourceManager.GetString("android_InvalidLicense1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Last Name.
            /// </summary>
            public static string android_LastName {
                get {
                    return ResourceManager.GetString("android_LastName", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Invalid Last Name.
            /// </summary>
            public static string android_LastNameNotValid {
                get {
                    return ResourceManager.GetString("android_LastNameNotValid", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Last Order.
            /// </summary>
            public static string android_LastOrder {
                get {
                    return ResourceManager.GetString("android_LastOrder", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Linked Cards.
            /// </summary>
            public static string android_LinkedCards {
                get {
                    return ResourceManager.GetString("android_LinkedCards", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to List only.
            /// </summary>
            public static string android_ListOnly {
                get {
                    return ResourceManager.GetString("android_ListOnly", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Cash register is inactive!.
            /// </summary>
            public static string android_Login_CashRegister_Not_Active {
                get {
                    return ResourceManager.GetString("android_Login_CashRegister_Not_Active", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Cash Register Not Active.
            /// </summary>
            public static string android_Login_CashRegister_Not_Active1 {
                get {
                    return ResourceManager.GetString("android_Login_CashRegister_Not_Active1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Cash register is unset.
            /// </summary>
            public static string android_Login_CashRegister_Not_Set {
                get {
                    return ResourceManager.GetString("android_Login_CashRegister_Not_Set", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Cash Register Not Set.
            /// </summary>
            public static string android_Login_CashRegister_Not_Set1 {
                get {
                    return ResourceManager.GetString("android_Login_CashRegister_Not_Set1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Data connection not configured correctly..
            /// </summary>
            public static string android_Login_Connection_Not_Configured {
                get {
                    return ResourceManager.GetString("android_Login_Connection_Not_Configured", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Connection not configured!.
            /// </summary>
            public static string android_Login_Connection_Not_Configured1 {
                get {
                    return ResourceManager.GetString("android_Login_Connection_Not_Configured1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to This cash register is already assigned to some swimlane.Please use another cash register ..
            /// </summary>
            public static string android_Login_Cr_In_Use {
                // Callers use this message when the cash register is already assigned elsewhere;
                // the matching ...1 key holds the short title.
                get {
                    return ResourceManager.GetString("android_Login_Cr_In_Use", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Cash Register in Use.
            /// </summary>
            public static string android_Login_Cr_In_Use1 {
                get {
                    return ResourceManager.GetString("android_Login_Cr_In_Use1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Application not running in the Restaurant mode!.
            /// </summary>
            public static string android_Login_Not_In_Restaurant_Mode {
                get {
                    return ResourceManager.GetString("android_Login_Not_In_Restaurant_Mode", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to App Current Mode.
            /// </summary>
            public static string android_Login_Not_In_Restaurant_Mode1 {
                get {
                    return ResourceManager.GetString("android_Login_Not_In_Restaurant_Mode1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to CR+Server+Kitchen.
            /// </summary>
            public static string android_Login_Notification_Header {
                // The base key holds the abbreviated header, and the ...1 key holds the
                // spelled-out form.
                get {
                    return ResourceManager.GetString("android_Login_Notification_Header", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to CashRegister+Server+Kitchen.
            /// </summary>
            public static string android_Login_Notification_Header1 {
                get {
                    return ResourceManager.GetString("android_Login_Notification_Header1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Check your terminal , server , kitchen  , check your network connection and please continue.
            ///.
            /// </summary>
            public static string android_Login_Notification_Message {
                // The value contains spaces before the commas and a trailing line break. The ...1
                // variant has the same text with normal spacing.
                get {
                    return ResourceManager.GetString("android_Login_Notification_Message", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Check your terminal, server, kitchen, check your network connection and please continue.
            ///.
            /// </summary>
            public static string android_Login_Notification_Message1 {
                get {
                    return ResourceManager.GetString("android_Login_Notification_Message1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Validating cash register...
            /// </summary>
            public static string android_Login_Progress {
                get {
                    return ResourceManager.GetString("android_Login_Progress", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Validating Cash Register!.
            /// </summary>
            public static string android_Login_Progress1 {
                get {
                    return ResourceManager.GetString("android_Login_Progress1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to To be able to pay with your Points<6C>, please login or register.
            /// </summary>
            public static string android_LoginEncouragement {
                // The stored text contains a non-standard character after "Points". Code should
                // display it as it is and not split or parse on it.
                get {
                    return ResourceManager.GetString("android_LoginEncouragement", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Could not complete Facebook login.
            /// </summary>
            public static string android_LoginFacebookCancelled {
                get {
                    return ResourceManager.GetString("android_LoginFacebookCancelled", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Park End..
            /// </summary>
            public static string android_Logout_Park_Kitchen_Note {
                get {
                    return ResourceManager.GetString("android_Logout_Park_Kitchen_Note", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Park End!.
            /// </summary>
            public static string android_Logout_Park_Kitchen_Note1 {
                get {
                    return ResourceManager.GetString("android_Logout_Park_Kitchen_Note1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Logout progress...
            /// </summary>
            public static string android_Logout_Progress {
                get {
                    return ResourceManager.GetString("android_Logout_Progress", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Logout progress!.
            /// </summary>
            public static string android_Logout_Progress1 {
                get {
                    return ResourceManager.GetString("android_Logout_Progress1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Do you want to continue with log out?.
            /// </summary>
            public static string android_LogoutConfirm {
                get {
                    return ResourceManager.GetString("android_LogoutConfirm", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Logout confirmation!.
            /// </summary>
            public static string android_LogoutConfirm1 {
                get {
                    return ResourceManager.GetString("android_LogoutConfirm1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Logout.
            /// </summary>
            public static string android_LogoutConfirm11 {
                // This is a third, distinct key in the LogoutConfirm group and holds only the
                // short "Logout" label.
                get {
                    return ResourceManager.GetString("android_LogoutConfirm11", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Table Saved.
            /// </summary>
            public static string android_Main_Table_Saved {
                get {
                    return ResourceManager.GetString("android_Main_Table_Saved", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Table changed, to avoid printing status and receipt loss, please process one table first.
            /// </summary>
            public static string android_Main_Table_Saved_Print_Queue {
                get {
                    return ResourceManager.GetString("android_Main_Table_Saved_Print_Queue", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Table changed, to avoid receipt loss..
            /// </summary>
            public static string android_Main_Table_Saved_Print_Queue1 {
                get {
                    return ResourceManager.GetString("android_Main_Table_Saved_Print_Queue1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Table data saved..
            /// </summary>
            public static string android_Main_Table_Saved1 {
                get {
                    return ResourceManager.GetString("android_Main_Table_Saved1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to  Articles.
            /// </summary>
            public static string android_Main_Tabs_Articles {
                // The value starts with a leading space, unlike android_Main_Tabs_Articles1. Code
                // that compares the label to a fixed string must take this into account.
                get {
                    return ResourceManager.GetString("android_Main_Tabs_Articles", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Articles.
            /// </summary>
            public static string android_Main_Tabs_Articles1 {
                get {
                    return ResourceManager.GetString("android_Main_Tabs_Articles1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Sign here to authorize and send.
            /// </summary>
            public static string android_MakeSignatureAndSend {
                get {
                    return ResourceManager.GetString("android_MakeSignatureAndSend", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Medium images.
            /// </summary>
            public static string android_MediumImages {
                get {
                    return ResourceManager.GetString("android_MediumImages", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Park Start..
            /// </summary>
            public static string android_Menu_Receipt_Park_Send {
                // The name says Park_Send, but the text reads "Park Start". The key name and the
                // text do not line up, so callers should choose by key, not by wording.
                get {
                    return ResourceManager.GetString("android_Menu_Receipt_Park_Send", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Park Start!.
            /// </summary>
            public static string android_Menu_Receipt_Park_Send1 {
                get {
                    return ResourceManager.GetString("android_Menu_Receipt_Park_Send1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Mode Change..
            /// </summary>
            public static string android_Menu_Receipt_Park_Start {
                // The name says Park_Start, but the text reads "Mode Change". Callers should
                // choose by key, not by wording.
                get {
                    return ResourceManager.GetString("android_Menu_Receipt_Park_Start", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Mode Change!.
            /// </summary>
            public static string android_Menu_Receipt_Park_Start1 {
                get {
                    return ResourceManager.GetString("android_Menu_Receipt_Park_Start1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Allergens.
            /// </summary>
            public static string android_MenuAllergens {
                get {
                    return ResourceManager.GetString("android_MenuAllergens", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Contact Us.
            /// </summary>
            public static string android_MenuContactus {
                get {
                    return ResourceManager.GetString("android_MenuContactus", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Delivery.
            /// </summary>
            public static string android_MenuDelivery {
                get {
                    return ResourceManager.GetString("android_MenuDelivery", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to FAQs.
            /// </summary>
            public static string android_MenuFaq {
                get {
                    return ResourceManager.GetString("android_MenuFaq", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Closest Restaurant.
            /// </summary>
            public static string android_MenuFindClosestRestaurant {
                get {
                    return ResourceManager.GetString("android_MenuFindClosestRestaurant", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Find Us.
            /// </summary>
            public static string android_MenuFindUs {
                get {
                    return ResourceManager.GetString("android_MenuFindUs", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to MENU.
            /// </summary>
            public static string android_MenuMenu {
                get {
                    return ResourceManager.GetString("android_MenuMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Previous Orders.
            /// </summary>
            public static string android_MenuOldOrders {
                get {
                    return ResourceManager.GetString("android_MenuOldOrders", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Order Food.
            /// </summary>
            public static string android_MenuOrderFood {
                get {
                    return ResourceManager.GetString("android_MenuOrderFood", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Points.
            /// </summary>
            public static string android_MenuPoints {
                get {
                    return ResourceManager.GetString("android_MenuPoints", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Previous orders.
            /// </summary>
            public static string android_MenuPreviousOrders {
                get {
                    return ResourceManager.GetString("android_MenuPreviousOrders", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Promotions &amp; News.
            /// </summary>
            public static string android_MenuPromotions {
                get {
                    return ResourceManager.GetString("android_MenuPromotions", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Terms and Conditions.
            /// </summary>
            public static string android_MenuTerms {
                get {
                    return ResourceManager.GetString("android_MenuTerms", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Method.
            /// </summary>
            public static string android_Method {
                get {
                    return ResourceManager.GetString("android_Method", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Minimum of 1 required.
            /// </summary>
            public static string android_MinimumOneRequired {
                get {
                    return ResourceManager.GetString("android_MinimumOneRequired", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to min. 1.
            /// </summary>
            public static string android_MinimumOneRequiredShort {
                get {
                    return ResourceManager.GetString("android_MinimumOneRequiredShort", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Not possible, missing store email.
            /// </summary>
            public static string android_MissingStoreSupportEmail {
                get {
                    return ResourceManager.GetString("android_MissingStoreSupportEmail", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Modified At.
            /// </summary>
            public static string android_ModifiedAt {
                get {
                    return ResourceManager.GetString("android_ModifiedAt", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Modified At.
            /// </summary>
            public static string android_ModifiedAt1 {
                // This key holds the same wording as android_ModifiedAt, but the two are looked up
                // separately and can be translated differently.
                get {
                    return ResourceManager.GetString("android_ModifiedAt1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to MODIFIERS.
            /// </summary>
            public static string android_ModifiersHeader {
                get {
                    return ResourceManager.GetString("android_ModifiersHeader", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Money Giftcard.
            /// </summary>
            public static string android_MoneyGiftcard {
                get {
                    return ResourceManager.GetString("android_MoneyGiftcard", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to More....
            /// </summary>
            public static string android_More {
                get {
                    return ResourceManager.GetString("android_More", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Table move failed, connection error.
            /// </summary>
            public static string android_Move_Table_Connection_Error {
                get {
                    return ResourceManager.GetString("android_Move_Table_Connection_Error", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Table Move Failed.
            /// </summary>
            public static string android_Move_Table_Connection_Error1 {
                get {
                    return ResourceManager.GetString("android_Move_Table_Connection_Error1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to New and old table are same not needed to move it..
            /// </summary>
            public static string android_Move_Table_Same {
                get {
                    return ResourceManager.GetString("android_Move_Table_Same", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to New table is same as current table.
            /// </summary>
            public static string android_Move_Table_Same1 {
                get {
                    return ResourceManager.GetString("android_Move_Table_Same1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to My Addresses.
            /// </summary>
            public static string android_MyAddresses {
                get {
                    return ResourceManager.GetString("android_MyAddresses", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to My Cards.
            /// </summary>
            public static string android_MyCards {
                get {
                    return ResourceManager.GetString("android_MyCards", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to My Points.
            /// </summary>
            public static string android_MyPoints {
                get {
                    return ResourceManager.GetString("android_MyPoints", resourceCulture);
                }
            }
        }
    }
