namespace Members.Resources.LanguageResources {
    public partial class ApplicationStrings {

        public static string android_Name {
            get {
                return ResourceManager.GetString("android_Name", resourceCulture);
            }
        }
        
        public static string android_NeedToBeLoggedToChooseAddress {
            get {
                return ResourceManager.GetString("android_NeedToBeLoggedToChooseAddress", resourceCulture);
            }
        }
        
        public static string android_NeedToChooseAnOption {
            get {
                return ResourceManager.GetString("android_NeedToChooseAnOption", resourceCulture);
            }
        }
        
        public static string android_NeedToChooseDeliveryAddress {
            get {
                return ResourceManager.GetString("android_NeedToChooseDeliveryAddress", resourceCulture);
            }
        }
        
        public static string android_NeedToChooseDeliveryMethod {
            get {
                return ResourceManager.GetString("android_NeedToChooseDeliveryMethod", resourceCulture);
            }
        }
        
        public static string android_NeedToChooseDeliveryTime {
            get {
                return ResourceManager.GetString("android_NeedToChooseDeliveryTime", resourceCulture);
            }
        }
        
        public static string android_NeedToChooseMandatoryCondiment {
            get {
                return ResourceManager.GetString("android_NeedToChooseMandatoryCondiment", resourceCulture);
            }
        }
        
        public static string android_NeedToChooseMinimumArticlesForSelectedLevel {
            get {
                return ResourceManager.GetString("android_NeedToChooseMinimumArticlesForSelectedLevel", resourceCulture);
            }
        }
        
        public static string android_NeedToChoosePaymentMethod {
            get {
                return ResourceManager.GetString("android_NeedToChoosePaymentMethod", resourceCulture);
            }
        }
        
        public static string android_NeedToEnterEmail {
            get {
                return ResourceManager.GetString("android_NeedToEnterEmail", resourceCulture);
            }
        }
        
        public static string android_NeedToEnterFirstLastNameEmail {
            get {
                return ResourceManager.GetString("android_NeedToEnterFirstLastNameEmail", resourceCulture);
            }
        }
        
        public static string android_NeedToEnterPhoneNumber {
            get {
                return ResourceManager.GetString("android_NeedToEnterPhoneNumber", resourceCulture);
            }
        }
        
        public static string android_NewsEmptyHeader {
            get {
                return ResourceManager.GetString("android_NewsEmptyHeader", resourceCulture);
            }
        }
        
        public static string android_NoAppliactionAvailableToViewPdf {
            get {
                return ResourceManager.GetString("android_NoAppliactionAvailableToViewPdf", resourceCulture);
            }
        }
        
        public static string android_NoArticlesFindedForStore {
            get {
                return ResourceManager.GetString("android_NoArticlesFindedForStore", resourceCulture);
            }
        }
        
        public static string android_NoArticlesOnList {
            get {
                return ResourceManager.GetString("android_NoArticlesOnList", resourceCulture);
            }
        }
        
        public static string android_NoArticlesOnList1 {
            get {
                return ResourceManager.GetString("android_NoArticlesOnList1", resourceCulture);
            }
        }
        
        public static string android_NoArticlesOnList11 {
            get {
                return ResourceManager.GetString("android_NoArticlesOnList11", resourceCulture);
            }
        }
        
        public static string android_NoArticlesOnList2 {
            get {
                return ResourceManager.GetString("android_NoArticlesOnList2", resourceCulture);
            }
        }
        
        public static string android_NoArticlesSelected {
            get {
                return ResourceManager.GetString("android_NoArticlesSelected", resourceCulture);
            }
        }
        
        public static string android_NoAvailableGiftcardToPay {
            get {
                return ResourceManager.GetString("android_NoAvailableGiftcardToPay", resourceCulture);
            }
        }
        
        public static string android_NoContactEmail {
            get {
                return ResourceManager.GetString("android_NoContactEmail", resourceCulture);
            }
        }
        
        public static string android_NoDataToDisplay {
            get {
                return ResourceManager.GetString("android_NoDataToDisplay", resourceCulture);
            }
        }
        
        public static string android_NoDeliveryAddressNeedToAddAddressFirst {
            get {
                return ResourceManager.GetString("android_NoDeliveryAddressNeedToAddAddressFirst", resourceCulture);
            }
        }
        
        public static string android_NoFirstName {
            get {
                return ResourceManager.GetString("android_NoFirstName", resourceCulture);
            }
        }
        
        public static string android_NoGiftcardAvailableToBuy {
            get {
                return ResourceManager.GetString("android_NoGiftcardAvailableToBuy", resourceCulture);
            }
        }
        
        public static string android_NoLastName {
            get {
                return ResourceManager.GetString("android_NoLastName", resourceCulture);
            }
        }
        
        public static string android_NoPhoneNumber {
            get {
                return ResourceManager.GetString("android_NoPhoneNumber", resourceCulture);
            }
        }
        
        public static string android_NoRestaurantWithDeliverySupport {
            get {
                return ResourceManager.GetString("android_NoRestaurantWithDeliverySupport", resourceCulture);
            }
        }
        
        public static string android_NoSupportedMethodForStore {
            get {
                return ResourceManager.GetString("android_NoSupportedMethodForStore", resourceCulture);
            }
        }
        
        public static string android_NotRegisteredYetCreateAccount {
            get {
                return ResourceManager.GetString("android_NotRegisteredYetCreateAccount", resourceCulture);
            }
        }
        
        public static string android_NoUserNameProvided {
            get {
                return ResourceManager.GetString("android_NoUserNameProvided", resourceCulture);
            }
        }
        
        public static string android_OldGiftcard {
            get {
                return ResourceManager.GetString("android_OldGiftcard", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Before_Save {
            get {
                return ResourceManager.GetString("android_Open_Table_Before_Save", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Before_Save1 {
            get {
                return ResourceManager.GetString("android_Open_Table_Before_Save1", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Failed {
            get {
                return ResourceManager.GetString("android_Open_Table_Failed", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Failed1 {
            get {
                return ResourceManager.GetString("android_Open_Table_Failed1", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Loading {
            get {
                return ResourceManager.GetString("android_Open_Table_Loading", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Loading1 {
            get {
                return ResourceManager.GetString("android_Open_Table_Loading1", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Locked {
            get {
                return ResourceManager.GetString("android_Open_Table_Locked", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Locked1 {
            get {
                return ResourceManager.GetString("android_Open_Table_Locked1", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Warning {
            get {
                return ResourceManager.GetString("android_Open_Table_Warning", resourceCulture);
            }
        }
        
        public static string android_Open_Table_Warning1 {
            get {
                return ResourceManager.GetString("android_Open_Table_Warning1", resourceCulture);
            }
        }
        
        public static string android_OpenFor {
            get {
                return ResourceManager.GetString("android_OpenFor", resourceCulture);
            }
        }
        
        public static string android_OpeningHours {
            get {
                return ResourceManager.GetString("android_OpeningHours", resourceCulture);
            }
        }
        
        public static string android_OrderAcceptedSucces {
            get {
                return ResourceManager.GetString("android_OrderAcceptedSucces", resourceCulture);
            }
        }
        
        public static string android_OrderDifferentTimeAcceptQuestion {
            get {
                return ResourceManager.GetString("android_OrderDifferentTimeAcceptQuestion", resourceCulture);
            }
        }
        
        public static string android_OrderNr {
            get {
                return ResourceManager.GetString("android_OrderNr", resourceCulture);
            }
        }
        
        public static string android_Orders {
            get {
                return ResourceManager.GetString("android_Orders", resourceCulture);
            }
        }
        
        public static string android_OrdersHistoryEmptyHeader {
            get {
                return ResourceManager.GetString("android_OrdersHistoryEmptyHeader", resourceCulture);
            }
        }
        
        public static string android_OrderStatusAccepted {
            get {
                return ResourceManager.GetString("android_OrderStatusAccepted", resourceCulture);
            }
        }
        
        public static string android_OrderStatusCanceledClient {
            get {
                return ResourceManager.GetString("android_OrderStatusCanceledClient", resourceCulture);
            }
        }
        
        public static string android_OrderStatusCancelledClientRefunded {
            get {
                return ResourceManager.GetString("android_OrderStatusCancelledClientRefunded", resourceCulture);
            }
        }
        
        public static string android_OrderStatusClientPaymentErrorRefunded {
            get {
                return ResourceManager.GetString("android_OrderStatusClientPaymentErrorRefunded", resourceCulture);
            }
        }
        
        public static string android_OrderStatusErrorRefunded {
            get {
                return ResourceManager.GetString("android_OrderStatusErrorRefunded", resourceCulture);
            }
        }
        
        public static string android_OrderStatusManualCancelledAndRefunded {
            get {
                return ResourceManager.GetString("android_OrderStatusManualCancelledAndRefunded", resourceCulture);
            }
        }
        
        public static string android_OrderStatusPendingAcceptanceOptionalSecondStep {
            get {
                return ResourceManager.GetString("android_OrderStatusPendingAcceptanceOptionalSecondStep", resourceCulture);
            }
        }
        
        public static string android_OrderStatusPendingDifferentTimeAcceptance {
            get {
                return ResourceManager.GetString("android_OrderStatusPendingDifferentTimeAcceptance", resourceCulture);
            }
        }
        
        public static string android_OrderStatusPendingPayment {
            get {
                return ResourceManager.GetString("android_OrderStatusPendingPayment", resourceCulture);
            }
        }
        
        public static string android_OrderStatusPendingPosAcceptanceASAP {
            get {
                return ResourceManager.GetString("android_OrderStatusPendingPosAcceptanceASAP", resourceCulture);
            }
        }
        
        public static string android_OrderStatusPendingPosAcceptanceTimeChoosen {
            get {
                return ResourceManager.GetString("android_OrderStatusPendingPosAcceptanceTimeChoosen", resourceCulture);
            }
        }
        
        public static string android_OrderStatusRejected {
            get {
                return ResourceManager.GetString("android_OrderStatusRejected", resourceCulture);
            }
        }
        
        public static string android_OrderStatusRejectedCustomMessage {
            get {
                return ResourceManager.GetString("android_OrderStatusRejectedCustomMessage", resourceCulture);
            }
        }
        
        public static string android_OrderStatusRejectedPosRefund {
            get {
                return ResourceManager.GetString("android_OrderStatusRejectedPosRefund", resourceCulture);
            }
        }
        
        public static string android_OrderStatusSavedAtTableCancelledPos {
            get {
                return ResourceManager.GetString("android_OrderStatusSavedAtTableCancelledPos", resourceCulture);
            }
        }
        
        public static string android_OrderStatusWhileManualRefund {
            get {
                return ResourceManager.GetString("android_OrderStatusWhileManualRefund", resourceCulture);
            }
        }
        
        public static string android_OrderSuccesDropZoneInfoWithTime {
            get {
                return ResourceManager.GetString("android_OrderSuccesDropZoneInfoWithTime", resourceCulture);
            }
        }
        
        public static string android_OrderSuccesDropZoneInfoWithTimes {
            get {
                return ResourceManager.GetString("android_OrderSuccesDropZoneInfoWithTimes", resourceCulture);
            }
        }
        
        public static string android_OrderSummary {
            get {
                return ResourceManager.GetString("android_OrderSummary", resourceCulture);
            }
        }
        
        public static string android_OrderSummaryLong {
            get {
                return ResourceManager.GetString("android_OrderSummaryLong", resourceCulture);
            }
        }
        
        public static string android_Overwrite {
            get {
                return ResourceManager.GetString("android_Overwrite", resourceCulture);
            }
        }
        
        public static string android_Overwrite1 {
            get {
                return ResourceManager.GetString("android_Overwrite1", resourceCulture);
            }
        }
        
        public static string android_Parked_Kitchen_Note_Start {
            get {
                return ResourceManager.GetString("android_Parked_Kitchen_Note_Start", resourceCulture);
            }
        }
        
        public static string android_Parked_Kitchen_Note_Start1 {
            get {
                return ResourceManager.GetString("android_Parked_Kitchen_Note_Start1", resourceCulture);
            }
        }
        
        public static string android_PaymentInProgress {
            get {
                return ResourceManager.GetString("android_PaymentInProgress", resourceCulture);
            }
        }
        
        public static string android_PaymentMethodNotFound {
            get {
                return ResourceManager.GetString("android_PaymentMethodNotFound", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Back {
            get {
                return ResourceManager.GetString("android_PayReceipt_Back", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Back1 {
            get {
                return ResourceManager.GetString("android_PayReceipt_Back1", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Failed {
            get {
                return ResourceManager.GetString("android_PayReceipt_Failed", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Failed1 {
            get {
                return ResourceManager.GetString("android_PayReceipt_Failed1", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Loading {
            get {
                return ResourceManager.GetString("android_PayReceipt_Loading", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Loading1 {
            get {
                return ResourceManager.GetString("android_PayReceipt_Loading1", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_PrintNote_Failed {
            get {
                return ResourceManager.GetString("android_PayReceipt_PrintNote_Failed", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_PrintNote_Failed1 {
            get {
                return ResourceManager.GetString("android_PayReceipt_PrintNote_Failed1", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_PrintNote_Loading {
            get {
                return ResourceManager.GetString("android_PayReceipt_PrintNote_Loading", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_PrintNote_Loading1 {
            get {
                return ResourceManager.GetString("android_PayReceipt_PrintNote_Loading1", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_PrintNote_Success {
            get {
                return ResourceManager.GetString("android_PayReceipt_PrintNote_Success", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_PrintNote_Success1 {
            get {
                return ResourceManager.GetString("android_PayReceipt_PrintNote_Success1", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Success {
            get {
                return ResourceManager.GetString("android_PayReceipt_Success", resourceCulture);
            }
        }
        
        public static string android_PayReceipt_Success1 {
            get {
                return ResourceManager.GetString("android_PayReceipt_Success1", resourceCulture);
            }
        }
        
        public static string android_PdfMenuNotAvailable {
            get {
                return ResourceManager.GetString("android_PdfMenuNotAvailable", resourceCulture);
            }
        }
        
        public static string android_PhoneNumberNotValid {
            get {
                return ResourceManager.GetString("android_PhoneNumberNotValid", resourceCulture);
            }
        }
        
        public static string android_PointPerSpentCorona {
            get {
                return ResourceManager.GetString("android_PointPerSpentCorona", resourceCulture);
            }
        }
        
        public static string android_PointsEmptyHeader {
            get {
                return ResourceManager.GetString("android_PointsEmptyHeader", resourceCulture);
            }
        }
        
        public static string android_PostalCode {
            get {
                return ResourceManager.GetString("android_PostalCode", resourceCulture);
            }
        }
        
        public static string android_PressOnArticleInfo {
            get {
                return ResourceManager.GetString("android_PressOnArticleInfo", resourceCulture);
            }
        }
        
        public static string android_ProblemOnGettingCurrentLocation {
            get {
                return ResourceManager.GetString("android_ProblemOnGettingCurrentLocation", resourceCulture);
            }
        }
        
        public static string android_ProblemOnSelectingDropZoneDetails {
            get {
                return ResourceManager.GetString("android_ProblemOnSelectingDropZoneDetails", resourceCulture);
            }
        }
        
        public static string android_ProblemOnStartingOrder {
            get {
                return ResourceManager.GetString("android_ProblemOnStartingOrder", resourceCulture);
            }
        }
        
        public static string android_ProblemWhileSavingOrder {
            get {
                return ResourceManager.GetString("android_ProblemWhileSavingOrder", resourceCulture);
            }
        }
        
        public static string android_ProblemWhileUpdatingMenu {
            get {
                return ResourceManager.GetString("android_ProblemWhileUpdatingMenu", resourceCulture);
            }
        }
        
        public static string android_ProceedToCheckout {
            get {
                return ResourceManager.GetString("android_ProceedToCheckout", resourceCulture);
            }
        }
        
        public static string android_PromotionNotAvailable {
            get {
                return ResourceManager.GetString("android_PromotionNotAvailable", resourceCulture);
            }
        }
        
        public static string android_PromotionsAreNotAvailable {
            get {
                return ResourceManager.GetString("android_PromotionsAreNotAvailable", resourceCulture);
            }
        }
        
        public static string android_Quantity_Short {
            get {
                return ResourceManager.GetString("android_Quantity_Short", resourceCulture);
            }
        }
        
        public static string android_Quantity_Short1 {
            get {
                return ResourceManager.GetString("android_Quantity_Short1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Item_Remove {
            get {
                return ResourceManager.GetString("android_Receipt_Item_Remove", resourceCulture);
            }
        }
        
        public static string android_Receipt_Item_Remove1 {
            get {
                return ResourceManager.GetString("android_Receipt_Item_Remove1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Pay {
            get {
                return ResourceManager.GetString("android_Receipt_Pay", resourceCulture);
            }
        }
        
        public static string android_Receipt_Pay1 {
            get {
                return ResourceManager.GetString("android_Receipt_Pay1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Remaining {
            get {
                return ResourceManager.GetString("android_Receipt_Remaining", resourceCulture);
            }
        }
        
        public static string android_Receipt_Remaining1 {
            get {
                return ResourceManager.GetString("android_Receipt_Remaining1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Entire {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Entire", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Entire1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Entire1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Five {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Five", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Five1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Five1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Four {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Four", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Four1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Four1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_One {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_One", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_One1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_One1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Part {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Part", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Part1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Part1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Receipt {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Receipt", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Receipt1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Receipt1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Three {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Three", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Three1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Three1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Two {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Two", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Dialog_Two1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Dialog_Two1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Error {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Error", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Error1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Error1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Move_Table {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Move_Table", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Move_Table1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Move_Table1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Not_Saved {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Not_Saved", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Not_Saved1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Not_Saved1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_PaySave {
            get {
                return ResourceManager.GetString("android_Receipt_Split_PaySave", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_PaySave1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_PaySave1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Success {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Success", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Success1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Success1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Table_Exists {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Table_Exists", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Table_Exists1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Table_Exists1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Table_Not_Empty {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Table_Not_Empty", resourceCulture);
            }
        }
        
        public static string android_Receipt_Split_Table_Not_Empty1 {
            get {
                return ResourceManager.GetString("android_Receipt_Split_Table_Not_Empty1", resourceCulture);
            }
        }
        
        public static string android_Receipt_Table {
            get {
                return ResourceManager.GetString("android_Receipt_Table", resourceCulture);
            }
        }
        
        public static string android_Receipt_Table1 {
            get {
                return ResourceManager.GetString("android_Receipt_Table1", resourceCulture);
            }
        }
        
        public static string android_ReceiptItemsTitle {
            get {
                return ResourceManager.GetString("android_ReceiptItemsTitle", resourceCulture);
            }
        }
        
        public static string android_RefundMessageForCard {
            get {
                return ResourceManager.GetString("android_RefundMessageForCard", resourceCulture);
            }
        }
        
        public static string android_RefundMessageForSwish {
            get {
                return ResourceManager.GetString("android_RefundMessageForSwish", resourceCulture);
            }
        }
        
        public static string android_RefundMessageSimplyfied {
            get {
                return ResourceManager.GetString("android_RefundMessageSimplyfied", resourceCulture);
            }
        }
        
        public static string android_RememberMe {
            get {
                return ResourceManager.GetString("android_RememberMe", resourceCulture);
            }
        }
        
        public static string android_RemoveAccountInfo {
            get {
                return ResourceManager.GetString("android_RemoveAccountInfo", resourceCulture);
            }
        }
        
        public static string android_RemoveAccountQuestion {
            get {
                return ResourceManager.GetString("android_RemoveAccountQuestion", resourceCulture);
            }
        }
        
        public static string android_RemoveAddressConfirmation {
            get {
                return ResourceManager.GetString("android_RemoveAddressConfirmation", resourceCulture);
            }
        }
        
        public static string android_RemoveCard {
            get {
                return ResourceManager.GetString("android_RemoveCard", resourceCulture);
            }
        }
        
        public static string android_RemoveCustomKitchenMessage {
            get {
                return ResourceManager.GetString("android_RemoveCustomKitchenMessage", resourceCulture);
            }
        }
        
        public static string android_RemoveDeliveryAddress {
            get {
                return ResourceManager.GetString("android_RemoveDeliveryAddress", resourceCulture);
            }
        }
        
        public static string android_RepeatOrder {
            get {
                return ResourceManager.GetString("android_RepeatOrder", resourceCulture);
            }
        }
        
        public static string android_Restaurant {
            get {
                return ResourceManager.GetString("android_Restaurant", resourceCulture);
            }
        }
        
        public static string android_RestaurantIsClosedCanootSubmitOrder {
            get {
                return ResourceManager.GetString("android_RestaurantIsClosedCanootSubmitOrder", resourceCulture);
            }
        }
        
        public static string android_RestaurantIsClosedWantContinue {
            get {
                return ResourceManager.GetString("android_RestaurantIsClosedWantContinue", resourceCulture);
            }
        }
        
        public static string android_RestaurantListEmptyAppClose {
            get {
                return ResourceManager.GetString("android_RestaurantListEmptyAppClose", resourceCulture);
            }
        }
        
        public static string android_RestaurantNotSelected {
            get {
                return ResourceManager.GetString("android_RestaurantNotSelected", resourceCulture);
            }
        }
        
        public static string android_SaladsBusinessCustomerInfo {
            get {
                return ResourceManager.GetString("android_SaladsBusinessCustomerInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsBusinessCustomerInfo1 {
            get {
                return ResourceManager.GetString("android_SaladsBusinessCustomerInfo1", resourceCulture);
            }
        }
        
        public static string android_SaladsCaroliOpenHoursInfo {
            get {
                return ResourceManager.GetString("android_SaladsCaroliOpenHoursInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsHelsingbordOpenHoursInfo {
            get {
                return ResourceManager.GetString("android_SaladsHelsingbordOpenHoursInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsLoyalityInfo {
            get {
                return ResourceManager.GetString("android_SaladsLoyalityInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsLoyalityInfo1 {
            get {
                return ResourceManager.GetString("android_SaladsLoyalityInfo1", resourceCulture);
            }
        }
        
        public static string android_SaladsMalmoCentralStationOpenHoursInfo {
            get {
                return ResourceManager.GetString("android_SaladsMalmoCentralStationOpenHoursInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsMalmoCityOpenHoursInfo {
            get {
                return ResourceManager.GetString("android_SaladsMalmoCityOpenHoursInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsMalmoStudioOpenHoursInfo {
            get {
                return ResourceManager.GetString("android_SaladsMalmoStudioOpenHoursInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsMalmoVastraOpenHoursInfo {
            get {
                return ResourceManager.GetString("android_SaladsMalmoVastraOpenHoursInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuAccount {
            get {
                return ResourceManager.GetString("android_SaladsMenuAccount", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuAllergens {
            get {
                return ResourceManager.GetString("android_SaladsMenuAllergens", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuBusinessCustomer {
            get {
                return ResourceManager.GetString("android_SaladsMenuBusinessCustomer", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuMyLoyality {
            get {
                return ResourceManager.GetString("android_SaladsMenuMyLoyality", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuMyOrders {
            get {
                return ResourceManager.GetString("android_SaladsMenuMyOrders", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuMyPoints {
            get {
                return ResourceManager.GetString("android_SaladsMenuMyPoints", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuNews {
            get {
                return ResourceManager.GetString("android_SaladsMenuNews", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuOrder {
            get {
                return ResourceManager.GetString("android_SaladsMenuOrder", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuOurRestaurants {
            get {
                return ResourceManager.GetString("android_SaladsMenuOurRestaurants", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuPromotions {
            get {
                return ResourceManager.GetString("android_SaladsMenuPromotions", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuQRCode {
            get {
                return ResourceManager.GetString("android_SaladsMenuQRCode", resourceCulture);
            }
        }
        
        public static string android_SaladsMenuSupport {
            get {
                return ResourceManager.GetString("android_SaladsMenuSupport", resourceCulture);
            }
        }
        
        public static string android_SaladsQRCodeInfo {
            get {
                return ResourceManager.GetString("android_SaladsQRCodeInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsSaladsAndSmoothiesOpenHoursInfo {
            get {
                return ResourceManager.GetString("android_SaladsSaladsAndSmoothiesOpenHoursInfo", resourceCulture);
            }
        }
        
        public static string android_SaladsWelcomeSliderText {
            get {
                return ResourceManager.GetString("android_SaladsWelcomeSliderText", resourceCulture);
            }
        }
        
        public static string android_SaladsWelcomeSliderTextSecond {
            get {
                return ResourceManager.GetString("android_SaladsWelcomeSliderTextSecond", resourceCulture);
            }
        }
        
        public static string android_Save_Table_Loading {
            get {
                return ResourceManager.GetString("android_Save_Table_Loading", resourceCulture);
            }
        }
        
        public static string android_Save_Table_Loading1 {
            get {
                return ResourceManager.GetString("android_Save_Table_Loading1", resourceCulture);
            }
        }
        
        public static string android_SavedAtTable {
            get {
                return ResourceManager.GetString("android_SavedAtTable", resourceCulture);
            }
        }
        
        public static string android_SavedAtTableFinalized {
            get {
                return ResourceManager.GetString("android_SavedAtTableFinalized", resourceCulture);
            }
        }
        
        public static string android_SavedAtTablePaid {
            get {
                return ResourceManager.GetString("android_SavedAtTablePaid", resourceCulture);
            }
        }
        
        public static string android_SavedAtTablePending {
            get {
                return ResourceManager.GetString("android_SavedAtTablePending", resourceCulture);
            }
        }
        
        public static string android_Scanner {
            get {
                return ResourceManager.GetString("android_Scanner", resourceCulture);
            }
        }
        
        public static string android_Scanner1 {
            get {
                return ResourceManager.GetString("android_Scanner1", resourceCulture);
            }
        }
        
        public static string android_Scanner11 {
            get {
                return ResourceManager.GetString("android_Scanner11", resourceCulture);
            }
        }
    }
}
