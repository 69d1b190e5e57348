namespace Members.Resources.LanguageResources {
    public partial class ApplicationStrings {
        
        public static string android_Scanner2 {
            get {
                return ResourceManager.GetString("android_Scanner2", resourceCulture);
            }
        }
        
        public static string android_ScannerOption {
            get {
                return ResourceManager.GetString("android_ScannerOption", resourceCulture);
            }
        }
        
        public static string android_ScannerOption1 {
            get {
                return ResourceManager.GetString("android_ScannerOption1", resourceCulture);
            }
        }
        
        public static string android_ScannerOption11 {
            get {
                return ResourceManager.GetString("android_ScannerOption11", resourceCulture);
            }
        }
        
        public static string android_ScannerOption2 {
            get {
                return ResourceManager.GetString("android_ScannerOption2", resourceCulture);
            }
        }
        
        public static string android_ScanQRCode {
            get {
                return ResourceManager.GetString("android_ScanQRCode", resourceCulture);
            }
        }
        
        public static string android_ScanTableQRCode {
            get {
                return ResourceManager.GetString("android_ScanTableQRCode", resourceCulture);
            }
        }
        
        public static string android_Select_Chair_Create {
            get {
                return ResourceManager.GetString("android_Select_Chair_Create", resourceCulture);
            }
        }
        
        public static string android_Select_Chair_Create1 {
            get {
                return ResourceManager.GetString("android_Select_Chair_Create1", resourceCulture);
            }
        }
        
        public static string android_SelectArticleToUse {
            get {
                return ResourceManager.GetString("android_SelectArticleToUse", resourceCulture);
            }
        }
        
        public static string android_SelectCardToPay {
            get {
                return ResourceManager.GetString("android_SelectCardToPay", resourceCulture);
            }
        }
        
        public static string android_SelectedArticles {
            get {
                return ResourceManager.GetString("android_SelectedArticles", resourceCulture);
            }
        }
        
        public static string android_SelectedDropZoneDetails {
            get {
                return ResourceManager.GetString("android_SelectedDropZoneDetails", resourceCulture);
            }
        }
        
        public static string android_SelectedRestaurant {
            get {
                return ResourceManager.GetString("android_SelectedRestaurant", resourceCulture);
            }
        }
        
        public static string android_Selectors_Not_Found {
            get {
                return ResourceManager.GetString("android_Selectors_Not_Found", resourceCulture);
            }
        }
        
        public static string android_Selectors_Not_Found1 {
            get {
                return ResourceManager.GetString("android_Selectors_Not_Found1", resourceCulture);
            }
        }
        
        public static string android_Selectors_Page {
            get {
                return ResourceManager.GetString("android_Selectors_Page", resourceCulture);
            }
        }
        
        public static string android_Selectors_Page1 {
            get {
                return ResourceManager.GetString("android_Selectors_Page1", resourceCulture);
            }
        }
        
        public static string android_Send_Parked_Kitchen_Note_Empty {
            get {
                return ResourceManager.GetString("android_Send_Parked_Kitchen_Note_Empty", resourceCulture);
            }
        }
        
        public static string android_Send_Parked_Kitchen_Note_Empty1 {
            get {
                return ResourceManager.GetString("android_Send_Parked_Kitchen_Note_Empty1", resourceCulture);
            }
        }
        
        public static string android_Send_Parked_Kitchen_Note_Failed {
            get {
                return ResourceManager.GetString("android_Send_Parked_Kitchen_Note_Failed", resourceCulture);
            }
        }
        
        public static string android_Send_Parked_Kitchen_Note_Failed1 {
            get {
                return ResourceManager.GetString("android_Send_Parked_Kitchen_Note_Failed1", resourceCulture);
            }
        }
        
        public static string android_Send_Parked_Kitchen_Note_Success {
            get {
                return ResourceManager.GetString("android_Send_Parked_Kitchen_Note_Success", resourceCulture);
            }
        }
        
        public static string android_Send_Parked_Kitchen_Note_Success1 {
            get {
                return ResourceManager.GetString("android_Send_Parked_Kitchen_Note_Success1", resourceCulture);
            }
        }
        
        public static string android_SendingOrder {
            get {
                return ResourceManager.GetString("android_SendingOrder", resourceCulture);
            }
        }
        
        public static string android_SendMessage {
            get {
                return ResourceManager.GetString("android_SendMessage", resourceCulture);
            }
        }
        
        public static string android_SendOrderAndPay {
            get {
                return ResourceManager.GetString("android_SendOrderAndPay", resourceCulture);
            }
        }
        
        public static string android_SendReceiptToEmail {
            get {
                return ResourceManager.GetString("android_SendReceiptToEmail", resourceCulture);
            }
        }
        
        public static string android_SendToKitchen {
            get {
                return ResourceManager.GetString("android_SendToKitchen", resourceCulture);
            }
        }
        
        public static string android_SetAsDefaultQuestion {
            get {
                return ResourceManager.GetString("android_SetAsDefaultQuestion", resourceCulture);
            }
        }
        
        public static string android_SetCardAsDefault {
            get {
                return ResourceManager.GetString("android_SetCardAsDefault", resourceCulture);
            }
        }
        
        public static string android_Settings_About_SystemSettings {
            get {
                return ResourceManager.GetString("android_Settings_About_SystemSettings", resourceCulture);
            }
        }
        
        public static string android_Settings_About_SystemSettings1 {
            get {
                return ResourceManager.GetString("android_Settings_About_SystemSettings1", resourceCulture);
            }
        }
        
        public static string android_Settings_AutoUpdateInterval {
            get {
                return ResourceManager.GetString("android_Settings_AutoUpdateInterval", resourceCulture);
            }
        }
        
        public static string android_Settings_AutoUpdateInterval1 {
            get {
                return ResourceManager.GetString("android_Settings_AutoUpdateInterval1", resourceCulture);
            }
        }
        
        public static string android_Settings_CashRegisterNumberInvalid {
            get {
                return ResourceManager.GetString("android_Settings_CashRegisterNumberInvalid", resourceCulture);
            }
        }
        
        public static string android_Settings_CashRegisterNumberInvalid1 {
            get {
                return ResourceManager.GetString("android_Settings_CashRegisterNumberInvalid1", resourceCulture);
            }
        }
        
        public static string android_Settings_ConnectionSettings {
            get {
                return ResourceManager.GetString("android_Settings_ConnectionSettings", resourceCulture);
            }
        }
        
        public static string android_Settings_DataInvalid {
            get {
                return ResourceManager.GetString("android_Settings_DataInvalid", resourceCulture);
            }
        }
        
        public static string android_Settings_DataInvalid1 {
            get {
                return ResourceManager.GetString("android_Settings_DataInvalid1", resourceCulture);
            }
        }
        
        public static string android_Settings_DataRequired {
            get {
                return ResourceManager.GetString("android_Settings_DataRequired", resourceCulture);
            }
        }
        
        public static string android_Settings_DataRequired1 {
            get {
                return ResourceManager.GetString("android_Settings_DataRequired1", resourceCulture);
            }
        }
        
        public static string android_Settings_DeletePendingPaymentsQuestion {
            get {
                return ResourceManager.GetString("android_Settings_DeletePendingPaymentsQuestion", resourceCulture);
            }
        }
        
        public static string android_Settings_DeletePendingPaymentsQuestion1 {
            get {
                return ResourceManager.GetString("android_Settings_DeletePendingPaymentsQuestion1", resourceCulture);
            }
        }
        
        public static string android_Settings_Header_AutoUpdate {
            get {
                return ResourceManager.GetString("android_Settings_Header_AutoUpdate", resourceCulture);
            }
        }
        
        public static string android_Settings_Header_AutoUpdate1 {
            get {
                return ResourceManager.GetString("android_Settings_Header_AutoUpdate1", resourceCulture);
            }
        }
        
        public static string android_Settings_Header_Inactivity {
            get {
                return ResourceManager.GetString("android_Settings_Header_Inactivity", resourceCulture);
            }
        }
        
        public static string android_Settings_Header_Inactivity1 {
            get {
                return ResourceManager.GetString("android_Settings_Header_Inactivity1", resourceCulture);
            }
        }
        
        public static string android_Settings_InactivityTimeout {
            get {
                return ResourceManager.GetString("android_Settings_InactivityTimeout", resourceCulture);
            }
        }
        
        public static string android_Settings_InactivityTimeout1 {
            get {
                return ResourceManager.GetString("android_Settings_InactivityTimeout1", resourceCulture);
            }
        }
        
        public static string android_Settings_Log_Empty {
            get {
                return ResourceManager.GetString("android_Settings_Log_Empty", resourceCulture);
            }
        }
        
        public static string android_Settings_Log_Empty1 {
            get {
                return ResourceManager.GetString("android_Settings_Log_Empty1", resourceCulture);
            }
        }
        
        public static string android_Settings_Park_Kitchen_Note {
            get {
                return ResourceManager.GetString("android_Settings_Park_Kitchen_Note", resourceCulture);
            }
        }
        
        public static string android_Settings_Park_Kitchen_Note1 {
            get {
                return ResourceManager.GetString("android_Settings_Park_Kitchen_Note1", resourceCulture);
            }
        }
        
        public static string android_Settings_PortNumberInvalid {
            get {
                return ResourceManager.GetString("android_Settings_PortNumberInvalid", resourceCulture);
            }
        }
        
        public static string android_Settings_PortNumberInvalid1 {
            get {
                return ResourceManager.GetString("android_Settings_PortNumberInvalid1", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_CashRegisterNumberNotSet {
            get {
                return ResourceManager.GetString("android_Settings_Printers_CashRegisterNumberNotSet", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_CashRegisterNumberNotSet1 {
            get {
                return ResourceManager.GetString("android_Settings_Printers_CashRegisterNumberNotSet1", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_RequestFailed {
            get {
                return ResourceManager.GetString("android_Settings_Printers_RequestFailed", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_RequestFailed1 {
            get {
                return ResourceManager.GetString("android_Settings_Printers_RequestFailed1", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_Saved {
            get {
                return ResourceManager.GetString("android_Settings_Printers_Saved", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_Saved1 {
            get {
                return ResourceManager.GetString("android_Settings_Printers_Saved1", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_SaveFailed {
            get {
                return ResourceManager.GetString("android_Settings_Printers_SaveFailed", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_SaveFailed1 {
            get {
                return ResourceManager.GetString("android_Settings_Printers_SaveFailed1", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_ServiceNotConfigured {
            get {
                return ResourceManager.GetString("android_Settings_Printers_ServiceNotConfigured", resourceCulture);
            }
        }
        
        public static string android_Settings_Printers_ServiceNotConfigured1 {
            get {
                return ResourceManager.GetString("android_Settings_Printers_ServiceNotConfigured1", resourceCulture);
            }
        }
        
        public static string android_Settings_Quick_List_Articles {
            get {
                return ResourceManager.GetString("android_Settings_Quick_List_Articles", resourceCulture);
            }
        }
        
        public static string android_Settings_Quick_List_Articles1 {
            get {
                return ResourceManager.GetString("android_Settings_Quick_List_Articles1", resourceCulture);
            }
        }
        
        public static string android_Settings_QuickListArticlesInvalid {
            get {
                return ResourceManager.GetString("android_Settings_QuickListArticlesInvalid", resourceCulture);
            }
        }
        
        public static string android_Settings_QuickListArticlesInvalid1 {
            get {
                return ResourceManager.GetString("android_Settings_QuickListArticlesInvalid1", resourceCulture);
            }
        }
        
        public static string android_Settings_RequestMaxTime {
            get {
                return ResourceManager.GetString("android_Settings_RequestMaxTime", resourceCulture);
            }
        }
        
        public static string android_Settings_RequestMaxTime1 {
            get {
                return ResourceManager.GetString("android_Settings_RequestMaxTime1", resourceCulture);
            }
        }
        
        public static string android_Settings_RetryCount {
            get {
                return ResourceManager.GetString("android_Settings_RetryCount", resourceCulture);
            }
        }
        
        public static string android_Settings_RetryCount1 {
            get {
                return ResourceManager.GetString("android_Settings_RetryCount1", resourceCulture);
            }
        }
        
        public static string android_Settings_RetryWaitTime {
            get {
                return ResourceManager.GetString("android_Settings_RetryWaitTime", resourceCulture);
            }
        }
        
        public static string android_Settings_RetryWaitTime1 {
            get {
                return ResourceManager.GetString("android_Settings_RetryWaitTime1", resourceCulture);
            }
        }
        
        public static string android_Settings_Saved {
            get {
                return ResourceManager.GetString("android_Settings_Saved", resourceCulture);
            }
        }
        
        public static string android_Settings_Saved1 {
            get {
                return ResourceManager.GetString("android_Settings_Saved1", resourceCulture);
            }
        }
        
        public static string android_Settings_Terminal_Number {
            get {
                return ResourceManager.GetString("android_Settings_Terminal_Number", resourceCulture);
            }
        }
        
        public static string android_Settings_Terminal_Number1 {
            get {
                return ResourceManager.GetString("android_Settings_Terminal_Number1", resourceCulture);
            }
        }
        
        public static string android_Settings_Use_Payment {
            get {
                return ResourceManager.GetString("android_Settings_Use_Payment", resourceCulture);
            }
        }
        
        public static string android_Settings_Use_Payment1 {
            get {
                return ResourceManager.GetString("android_Settings_Use_Payment1", resourceCulture);
            }
        }
        
        public static string android_Settings_Use_TableMaps {
            get {
                return ResourceManager.GetString("android_Settings_Use_TableMaps", resourceCulture);
            }
        }
        
        public static string android_Settings_Use_TableMaps1 {
            get {
                return ResourceManager.GetString("android_Settings_Use_TableMaps1", resourceCulture);
            }
        }
        
        public static string android_ShowArticles {
            get {
                return ResourceManager.GetString("android_ShowArticles", resourceCulture);
            }
        }
        
        public static string android_ShowMore {
            get {
                return ResourceManager.GetString("android_ShowMore", resourceCulture);
            }
        }
        
        public static string android_SignatureRequired {
            get {
                return ResourceManager.GetString("android_SignatureRequired", resourceCulture);
            }
        }
        
        public static string android_SignatureSendingError {
            get {
                return ResourceManager.GetString("android_SignatureSendingError", resourceCulture);
            }
        }
        
        public static string android_SmallImages {
            get {
                return ResourceManager.GetString("android_SmallImages", resourceCulture);
            }
        }
        
        public static string android_SplitReceiptProgressMessage {
            get {
                return ResourceManager.GetString("android_SplitReceiptProgressMessage", resourceCulture);
            }
        }
        
        public static string android_SslError {
            get {
                return ResourceManager.GetString("android_SslError", resourceCulture);
            }
        }
        
        public static string android_StartUsingApp {
            get {
                return ResourceManager.GetString("android_StartUsingApp", resourceCulture);
            }
        }
        
        public static string android_StateAt {
            get {
                return ResourceManager.GetString("android_StateAt", resourceCulture);
            }
        }
        
        public static string android_Sum {
            get {
                return ResourceManager.GetString("android_Sum", resourceCulture);
            }
        }
        
        public static string android_SupportRestaurant {
            get {
                return ResourceManager.GetString("android_SupportRestaurant", resourceCulture);
            }
        }
        
        public static string android_SwipeToContinue {
            get {
                return ResourceManager.GetString("android_SwipeToContinue", resourceCulture);
            }
        }
        
        public static string android_SwishCannotStarted {
            get {
                return ResourceManager.GetString("android_SwishCannotStarted", resourceCulture);
            }
        }
        
        public static string android_SwishNotInstalled {
            get {
                return ResourceManager.GetString("android_SwishNotInstalled", resourceCulture);
            }
        }
        
        public static string android_SwishPaymentFailed {
            get {
                return ResourceManager.GetString("android_SwishPaymentFailed", resourceCulture);
            }
        }
        
        public static string android_SwitchToRestaurantWithDeliveryQuestion {
            get {
                return ResourceManager.GetString("android_SwitchToRestaurantWithDeliveryQuestion", resourceCulture);
            }
        }
        
        public static string android_TableAlreadyExistContinueQuestion {
            get {
                return ResourceManager.GetString("android_TableAlreadyExistContinueQuestion", resourceCulture);
            }
        }
        
        public static string android_TableNumberExistTryAnother {
            get {
                return ResourceManager.GetString("android_TableNumberExistTryAnother", resourceCulture);
            }
        }
        
        public static string android_Tables_Save_Inner_Exception {
            get {
                return ResourceManager.GetString("android_Tables_Save_Inner_Exception", resourceCulture);
            }
        }
        
        public static string android_Tables_Save_Inner_Exception1 {
            get {
                return ResourceManager.GetString("android_Tables_Save_Inner_Exception1", resourceCulture);
            }
        }
        
        public static string android_Tables_Split {
            get {
                return ResourceManager.GetString("android_Tables_Split", resourceCulture);
            }
        }
        
        public static string android_Tables_Split1 {
            get {
                return ResourceManager.GetString("android_Tables_Split1", resourceCulture);
            }
        }
        
        public static string android_Tables_Total {
            get {
                return ResourceManager.GetString("android_Tables_Total", resourceCulture);
            }
        }
        
        public static string android_Tables_Total1 {
            get {
                return ResourceManager.GetString("android_Tables_Total1", resourceCulture);
            }
        }
        
        public static string android_TapToCloseInfo {
            get {
                return ResourceManager.GetString("android_TapToCloseInfo", resourceCulture);
            }
        }
        
        public static string android_TapToRead {
            get {
                return ResourceManager.GetString("android_TapToRead", resourceCulture);
            }
        }
        
        public static string android_TermsAndConditions {
            get {
                return ResourceManager.GetString("android_TermsAndConditions", resourceCulture);
            }
        }
        
        public static string android_TermsOfService {
            get {
                return ResourceManager.GetString("android_TermsOfService", resourceCulture);
            }
        }
        
        public static string android_TermsOfUse {
            get {
                return ResourceManager.GetString("android_TermsOfUse", resourceCulture);
            }
        }
        
        public static string android_TermsOfUseHint {
            get {
                return ResourceManager.GetString("android_TermsOfUseHint", resourceCulture);
            }
        }
        
        public static string android_ThanksForVisitWelcomaAgain {
            get {
                return ResourceManager.GetString("android_ThanksForVisitWelcomaAgain", resourceCulture);
            }
        }
        
        public static string android_ThereIsNoAvailablePickupTimeToChooseRightNow {
            get {
                return ResourceManager.GetString("android_ThereIsNoAvailablePickupTimeToChooseRightNow", resourceCulture);
            }
        }
        
        public static string android_ThereIsNoDropZonePlaceAvailableRightNow {
            get {
                return ResourceManager.GetString("android_ThereIsNoDropZonePlaceAvailableRightNow", resourceCulture);
            }
        }
        
        public static string android_ToHowManyArticleYouWantToAddMessage {
            get {
                return ResourceManager.GetString("android_ToHowManyArticleYouWantToAddMessage", resourceCulture);
            }
        }
        
        public static string android_TooManyArticlesMaximumSelectedItemsForThisLevelIs {
            get {
                return ResourceManager.GetString("android_TooManyArticlesMaximumSelectedItemsForThisLevelIs", resourceCulture);
            }
        }
        
        public static string android_TotalPayment {
            get {
                return ResourceManager.GetString("android_TotalPayment", resourceCulture);
            }
        }
        
        public static string android_TransactionHistory {
            get {
                return ResourceManager.GetString("android_TransactionHistory", resourceCulture);
            }
        }
        
        public static string android_TransferGiftcardToUser {
            get {
                return ResourceManager.GetString("android_TransferGiftcardToUser", resourceCulture);
            }
        }
        
        public static string android_UnknownPaymentStatus {
            get {
                return ResourceManager.GetString("android_UnknownPaymentStatus", resourceCulture);
            }
        }
        
        public static string android_Use {
            get {
                return ResourceManager.GetString("android_Use", resourceCulture);
            }
        }
        
        public static string android_UseBalance {
            get {
                return ResourceManager.GetString("android_UseBalance", resourceCulture);
            }
        }
        
        public static string android_UsedGiftCards {
            get {
                return ResourceManager.GetString("android_UsedGiftCards", resourceCulture);
            }
        }
        
        public static string android_UsedGiftCardsListEmpty {
            get {
                return ResourceManager.GetString("android_UsedGiftCardsListEmpty", resourceCulture);
            }
        }
        
        public static string android_UsedTables {
            get {
                return ResourceManager.GetString("android_UsedTables", resourceCulture);
            }
        }
        
        public static string android_UseGiftCard {
            get {
                return ResourceManager.GetString("android_UseGiftCard", resourceCulture);
            }
        }
        
        public static string android_UseNewsletter {
            get {
                return ResourceManager.GetString("android_UseNewsletter", resourceCulture);
            }
        }
        
        public static string android_UsePushNotes {
            get {
                return ResourceManager.GetString("android_UsePushNotes", resourceCulture);
            }
        }
        
        public static string android_UserNameNotValid {
            get {
                return ResourceManager.GetString("android_UserNameNotValid", resourceCulture);
            }
        }
        
        public static string android_VersionNotValid {
            get {
                return ResourceManager.GetString("android_VersionNotValid", resourceCulture);
            }
        }
        
        public static string android_Welcome {
            get {
                return ResourceManager.GetString("android_Welcome", resourceCulture);
            }
        }
        
        public static string android_WhenDoYouWantOrder {
            get {
                return ResourceManager.GetString("android_WhenDoYouWantOrder", resourceCulture);
            }
        }
        
        public static string android_WhichArticleYouWantToRemove {
            get {
                return ResourceManager.GetString("android_WhichArticleYouWantToRemove", resourceCulture);
            }
        }
        
        public static string android_WIFI_Connection_Failed {
            get {
                return ResourceManager.GetString("android_WIFI_Connection_Failed", resourceCulture);
            }
        }
        
        public static string android_WindowClose {
            get {
                return ResourceManager.GetString("android_WindowClose", resourceCulture);
            }
        }
        
        public static string android_WrongAdminPassword {
            get {
                return ResourceManager.GetString("android_WrongAdminPassword", resourceCulture);
            }
        }
        
        public static string android_WrongAdminPassword1 {
            get {
                return ResourceManager.GetString("android_WrongAdminPassword1", resourceCulture);
            }
        }
        
        public static string android_WrongQuantity {
            get {
                return ResourceManager.GetString("android_WrongQuantity", resourceCulture);
            }
        }
        
        public static string android_WrongQuantity1 {
            get {
                return ResourceManager.GetString("android_WrongQuantity1", resourceCulture);
            }
        }
        
        public static string android_WrongQuantity11 {
            get {
                return ResourceManager.GetString("android_WrongQuantity11", resourceCulture);
            }
        }
        
        public static string android_WrongQuantity2 {
            get {
                return ResourceManager.GetString("android_WrongQuantity2", resourceCulture);
            }
        }
        
        public static string android_WrongTableNumber {
            get {
                return ResourceManager.GetString("android_WrongTableNumber", resourceCulture);
            }
        }
        
        public static string android_YouHave {
            get {
                return ResourceManager.GetString("android_YouHave", resourceCulture);
            }
        }
        
        public static string android_YouHaveSavedItemsBasketWillBeCleared {
            get {
                return ResourceManager.GetString("android_YouHaveSavedItemsBasketWillBeCleared", resourceCulture);
            }
        }
        
        public static string android_YouNeedToAcceptTermsOfUse {
            get {
                return ResourceManager.GetString("android_YouNeedToAcceptTermsOfUse", resourceCulture);
            }
        }
        
        public static string android_YourEmailAccountIsNotAddedOnDeviceEmailApp {
            get {
                return ResourceManager.GetString("android_YourEmailAccountIsNotAddedOnDeviceEmailApp", resourceCulture);
            }
        }
        
        public static string android_YourGiftCards {
            get {
                return ResourceManager.GetString("android_YourGiftCards", resourceCulture);
            }
        }
        
        public static string android_YourGiftCardsListEmpty {
            get {
                return ResourceManager.GetString("android_YourGiftCardsListEmpty", resourceCulture);
            }
        }
        
        public static string android_YourOrderNr {
            get {
                return ResourceManager.GetString("android_YourOrderNr", resourceCulture);
            }
        }
        
        public static string android_YourOrderWasFinalized {
            get {
                return ResourceManager.GetString("android_YourOrderWasFinalized", resourceCulture);
            }
        }
        
        public static string android_YourShoopingCart {
            get {
                return ResourceManager.GetString("android_YourShoopingCart", resourceCulture);
            }
        }
        
        public static string AnyOf {
            get {
                return ResourceManager.GetString("AnyOf", resourceCulture);
            }
        }
        
        public static string Application {
            get {
                return ResourceManager.GetString("Application", resourceCulture);
            }
        }
        
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        public static string ApplyChanges {
            get {
                return ResourceManager.GetString("ApplyChanges", resourceCulture);
            }
        }
        
        public static string ApplyFilters {
            get {
                return ResourceManager.GetString("ApplyFilters", resourceCulture);
            }
        }
        
        public static string AppVersion {
            get {
                return ResourceManager.GetString("AppVersion", resourceCulture);
            }
        }
        
        public static string AreaName {
            get {
                return ResourceManager.GetString("AreaName", resourceCulture);
            }
        }
        
        public static string AreYouSure {
            get {
                return ResourceManager.GetString("AreYouSure", resourceCulture);
            }
        }
        
        public static string Argument {
            get {
                return ResourceManager.GetString("Argument", resourceCulture);
            }
        }
        
        public static string ArtEdit_additionaltext {
            get {
                return ResourceManager.GetString("ArtEdit_additionaltext", resourceCulture);
            }
        }
        
        public static string ArtEdit_AllowToSellIfQTY {
            get {
                return ResourceManager.GetString("ArtEdit_AllowToSellIfQTY", resourceCulture);
            }
        }
        
        public static string ArtEdit_ArticleStockPeriod {
            get {
                return ResourceManager.GetString("ArtEdit_ArticleStockPeriod", resourceCulture);
            }
        }
        
        public static string ArtEdit_backcolor {
            get {
                return ResourceManager.GetString("ArtEdit_backcolor", resourceCulture);
            }
        }
        
        public static string ArtEdit_blockdiscount {
            get {
                return ResourceManager.GetString("ArtEdit_blockdiscount", resourceCulture);
            }
        }
        
        public static string ArtEdit_brand {
            get {
                return ResourceManager.GetString("ArtEdit_brand", resourceCulture);
            }
        }
        
        public static string ArtEdit_category_trees {
            get {
                return ResourceManager.GetString("ArtEdit_category_trees", resourceCulture);
            }
        }
        
        public static string ArtEdit_cost_netto {
            get {
                return ResourceManager.GetString("ArtEdit_cost_netto", resourceCulture);
            }
        }
        
        public static string ArtEdit_DefaultRetailPriceValue {
            get {
                return ResourceManager.GetString("ArtEdit_DefaultRetailPriceValue", resourceCulture);
            }
        }
        
        public static string ArtEdit_devconfs {
            get {
                return ResourceManager.GetString("ArtEdit_devconfs", resourceCulture);
            }
        }
        
        public static string ArtEdit_DiscountGroups {
            get {
                return ResourceManager.GetString("ArtEdit_DiscountGroups", resourceCulture);
            }
        }
        
        public static string ArtEdit_DontGivePoints {
            get {
                return ResourceManager.GetString("ArtEdit_DontGivePoints", resourceCulture);
            }
        }
        
        public static string ArtEdit_DontPrintOnReceipt {
            get {
                return ResourceManager.GetString("ArtEdit_DontPrintOnReceipt", resourceCulture);
            }
        }
        
        public static string ArtEdit_ExtraText {
            get {
                return ResourceManager.GetString("ArtEdit_ExtraText", resourceCulture);
            }
        }
        
        public static string ArtEdit_giftcard_articles {
            get {
                return ResourceManager.GetString("ArtEdit_giftcard_articles", resourceCulture);
            }
        }
        
        public static string ArtEdit_giftcards {
            get {
                return ResourceManager.GetString("ArtEdit_giftcards", resourceCulture);
            }
        }
        
        public static string ArtEdit_giftcardtypeid {
            get {
                return ResourceManager.GetString("ArtEdit_giftcardtypeid", resourceCulture);
            }
        }
        
        public static string ArtEdit_GroupName {
            get {
                return ResourceManager.GetString("ArtEdit_GroupName", resourceCulture);
            }
        }
        
        public static string ArtEdit_hasigredients {
            get {
                return ResourceManager.GetString("ArtEdit_hasigredients", resourceCulture);
            }
        }
        
        public static string ArtEdit_isactive {
            get {
                return ResourceManager.GetString("ArtEdit_isactive", resourceCulture);
            }
        }
        
        public static string ArtEdit_iscentilitre {
            get {
                return ResourceManager.GetString("ArtEdit_iscentilitre", resourceCulture);
            }
        }
        
        public static string ArtEdit_isdeposit {
            get {
                return ResourceManager.GetString("ArtEdit_isdeposit", resourceCulture);
            }
        }
        
        public static string ArtEdit_islabel {
            get {
                return ResourceManager.GetString("ArtEdit_islabel", resourceCulture);
            }
        }
        
        public static string ArtEdit_IsLinkArticle {
            get {
                return ResourceManager.GetString("ArtEdit_IsLinkArticle", resourceCulture);
            }
        }
        
        public static string ArtEdit_ismaster {
            get {
                return ResourceManager.GetString("ArtEdit_ismaster", resourceCulture);
            }
        }
        
        public static string ArtEdit_isnegative {
            get {
                return ResourceManager.GetString("ArtEdit_isnegative", resourceCulture);
            }
        }
        
        public static string ArtEdit_isopenprice {
            get {
                return ResourceManager.GetString("ArtEdit_isopenprice", resourceCulture);
            }
        }
        
        public static string ArtEdit_ispant {
            get {
                return ResourceManager.GetString("ArtEdit_ispant", resourceCulture);
            }
        }
        
        public static string ArtEdit_isscale {
            get {
                return ResourceManager.GetString("ArtEdit_isscale", resourceCulture);
            }
        }
        
        public static string ArtEdit_isstock {
            get {
                return ResourceManager.GetString("ArtEdit_isstock", resourceCulture);
            }
        }
        
        public static string ArtEdit_istakeaway {
            get {
                return ResourceManager.GetString("ArtEdit_istakeaway", resourceCulture);
            }
        }
        
        public static string ArtEdit_KitchenNoteOrderGroup {
            get {
                return ResourceManager.GetString("ArtEdit_KitchenNoteOrderGroup", resourceCulture);
            }
        }
        
        public static string ArtEdit_labelmark {
            get {
                return ResourceManager.GetString("ArtEdit_labelmark", resourceCulture);
            }
        }
        
        public static string ArtEdit_measure_type {
            get {
                return ResourceManager.GetString("ArtEdit_measure_type", resourceCulture);
            }
        }
        
        public static string ArtEdit_one_measure {
            get {
                return ResourceManager.GetString("ArtEdit_one_measure", resourceCulture);
            }
        }
        
        public static string ArtEdit_packqty {
            get {
                return ResourceManager.GetString("ArtEdit_packqty", resourceCulture);
            }
        }
        
        public static string ArtEdit_pricemargin {
            get {
                return ResourceManager.GetString("ArtEdit_pricemargin", resourceCulture);
            }
        }
        
        public static string ArtEdit_print_kp {
            get {
                return ResourceManager.GetString("ArtEdit_print_kp", resourceCulture);
            }
        }
        
        public static string ArtEdit_PrintGiftCard {
            get {
                return ResourceManager.GetString("ArtEdit_PrintGiftCard", resourceCulture);
            }
        }
        
        public static string ArtEdit_ProducerName {
            get {
                return ResourceManager.GetString("ArtEdit_ProducerName", resourceCulture);
            }
        }
        
        public static string ArtEdit_ProhibitDiscount {
            get {
                return ResourceManager.GetString("ArtEdit_ProhibitDiscount", resourceCulture);
            }
        }
        
        public static string ArtEdit_recommended_brutto {
            get {
                return ResourceManager.GetString("ArtEdit_recommended_brutto", resourceCulture);
            }
        }
        
        public static string ArtEdit_retail_brutto {
            get {
                return ResourceManager.GetString("ArtEdit_retail_brutto", resourceCulture);
            }
        }
    }
}
