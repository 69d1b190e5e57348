namespace Members.Resources.LanguageResources {
    public partial class ApplicationStrings {
        
        public static string ExecuteInAllCashRegisters {
            get {
                return ResourceManager.GetString("ExecuteInAllCashRegisters", resourceCulture);
            }
        }
        
        public static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        public static string ExitButton {
            get {
                return ResourceManager.GetString("ExitButton", resourceCulture);
            }
        }
        
        public static string ExpectedStock {
            get {
                return ResourceManager.GetString("ExpectedStock", resourceCulture);
            }
        }
        
        public static string Expense {
            get {
                return ResourceManager.GetString("Expense", resourceCulture);
            }
        }
        
        public static string ExpertOptions {
            get {
                return ResourceManager.GetString("ExpertOptions", resourceCulture);
            }
        }
        
        public static string ExpirationDate {
            get {
                return ResourceManager.GetString("ExpirationDate", resourceCulture);
            }
        }
        
        public static string ExpirationDateShort {
            get {
                return ResourceManager.GetString("ExpirationDateShort", resourceCulture);
            }
        }
        
        public static string ExpireAfter {
            get {
                return ResourceManager.GetString("ExpireAfter", resourceCulture);
            }
        }
        
        public static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        public static string ExpiredMsg {
            get {
                return ResourceManager.GetString("ExpiredMsg", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string ExportAllData {
            get {
                return ResourceManager.GetString("ExportAllData", resourceCulture);
            }
        }
        
        public static string ExportButton {
            get {
                return ResourceManager.GetString("ExportButton", resourceCulture);
            }
        }
        
        public static string ExportData {
            get {
                return ResourceManager.GetString("ExportData", resourceCulture);
            }
        }
        
        public static string ExportFailed {
            get {
                return ResourceManager.GetString("ExportFailed", resourceCulture);
            }
        }
        
        public static string ExportFilesExtensions {
            get {
                return ResourceManager.GetString("ExportFilesExtensions", resourceCulture);
            }
        }
        
        public static string ExportNotAllSynchronized {
            get {
                return ResourceManager.GetString("ExportNotAllSynchronized", resourceCulture);
            }
        }
        
        public static string ExportSaved {
            get {
                return ResourceManager.GetString("ExportSaved", resourceCulture);
            }
        }
        
        public static string ExportSent {
            get {
                return ResourceManager.GetString("ExportSent", resourceCulture);
            }
        }
        
        public static string ExportSuccess {
            get {
                return ResourceManager.GetString("ExportSuccess", resourceCulture);
            }
        }
        
        public static string ExportToXML {
            get {
                return ResourceManager.GetString("ExportToXML", resourceCulture);
            }
        }
        
        public static string Extra {
            get {
                return ResourceManager.GetString("Extra", resourceCulture);
            }
        }
        
        public static string ExtraConfiguration {
            get {
                return ResourceManager.GetString("ExtraConfiguration", resourceCulture);
            }
        }
        
        public static string ExtraConfigurationInfo {
            get {
                return ResourceManager.GetString("ExtraConfigurationInfo", resourceCulture);
            }
        }
        
        public static string ExtractingPleaseWait {
            get {
                return ResourceManager.GetString("ExtractingPleaseWait", resourceCulture);
            }
        }
        
        public static string ExtractionCompleted {
            get {
                return ResourceManager.GetString("ExtractionCompleted", resourceCulture);
            }
        }
        
        public static string ExtraInfo {
            get {
                return ResourceManager.GetString("ExtraInfo", resourceCulture);
            }
        }
        
        public static string ExtraPayments {
            get {
                return ResourceManager.GetString("ExtraPayments", resourceCulture);
            }
        }
        
        public static string ExtraTextForArticle {
            get {
                return ResourceManager.GetString("ExtraTextForArticle", resourceCulture);
            }
        }
        
        public static string FailedToUnlockReceiptForTable {
            get {
                return ResourceManager.GetString("FailedToUnlockReceiptForTable", resourceCulture);
            }
        }
        
        public static string Failure {
            get {
                return ResourceManager.GetString("Failure", resourceCulture);
            }
        }
        
        public static string FavoriteRestaurant {
            get {
                return ResourceManager.GetString("FavoriteRestaurant", resourceCulture);
            }
        }
        
        public static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }
        
        public static string Fetching {
            get {
                return ResourceManager.GetString("Fetching", resourceCulture);
            }
        }
        
        public static string FetchLimit {
            get {
                return ResourceManager.GetString("FetchLimit", resourceCulture);
            }
        }
        
        public static string FileExistsLabel {
            get {
                return ResourceManager.GetString("FileExistsLabel", resourceCulture);
            }
        }
        
        public static string FileFormat {
            get {
                return ResourceManager.GetString("FileFormat", resourceCulture);
            }
        }
        
        public static string FileNameIncorrect {
            get {
                return ResourceManager.GetString("FileNameIncorrect", resourceCulture);
            }
        }
        
        public static string FilePath {
            get {
                return ResourceManager.GetString("FilePath", resourceCulture);
            }
        }
        
        public static string FillRedField {
            get {
                return ResourceManager.GetString("FillRedField", resourceCulture);
            }
        }
        
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string Filters {
            get {
                return ResourceManager.GetString("Filters", resourceCulture);
            }
        }
        
        public static string Finalized {
            get {
                return ResourceManager.GetString("Finalized", resourceCulture);
            }
        }
        
        public static string FinalizeOrParkReceiptToUseFunction {
            get {
                return ResourceManager.GetString("FinalizeOrParkReceiptToUseFunction", resourceCulture);
            }
        }
        
        public static string FinalizingReceiptOnTable {
            get {
                return ResourceManager.GetString("FinalizingReceiptOnTable", resourceCulture);
            }
        }
        
        public static string FindReceiptAndMakeCopy {
            get {
                return ResourceManager.GetString("FindReceiptAndMakeCopy", resourceCulture);
            }
        }
        
        public static string Findus {
            get {
                return ResourceManager.GetString("Findus", resourceCulture);
            }
        }
        
        public static string Finished {
            get {
                return ResourceManager.GetString("Finished", resourceCulture);
            }
        }
        
        public static string FinishInventoryOnOtherCr {
            get {
                return ResourceManager.GetString("FinishInventoryOnOtherCr", resourceCulture);
            }
        }
        
        public static string FinishInventoryToLogin {
            get {
                return ResourceManager.GetString("FinishInventoryToLogin", resourceCulture);
            }
        }
        
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        public static string FirstButtonDiscount {
            get {
                return ResourceManager.GetString("FirstButtonDiscount", resourceCulture);
            }
        }
        
        public static string FirstDelay {
            get {
                return ResourceManager.GetString("FirstDelay", resourceCulture);
            }
        }
        
        public static string FirstForName {
            get {
                return ResourceManager.GetString("FirstForName", resourceCulture);
            }
        }
        
        public static string FirstLetterUpperCaseSentence {
            get {
                return ResourceManager.GetString("FirstLetterUpperCaseSentence", resourceCulture);
            }
        }
        
        public static string FirstLetterUpperCaseWord {
            get {
                return ResourceManager.GetString("FirstLetterUpperCaseWord", resourceCulture);
            }
        }
        
        public static string FirstRow {
            get {
                return ResourceManager.GetString("FirstRow", resourceCulture);
            }
        }
        
        public static string FirstSelectMessage {
            get {
                return ResourceManager.GetString("FirstSelectMessage", resourceCulture);
            }
        }
        
        public static string FirstWait {
            get {
                return ResourceManager.GetString("FirstWait", resourceCulture);
            }
        }
        
        public static string FixedPrice {
            get {
                return ResourceManager.GetString("FixedPrice", resourceCulture);
            }
        }
        
        public static string FnAdd_New_Customer {
            get {
                return ResourceManager.GetString("FnAdd_New_Customer", resourceCulture);
            }
        }
        
        public static string FnAdministrationStaffJournal {
            get {
                return ResourceManager.GetString("FnAdministrationStaffJournal", resourceCulture);
            }
        }
        
        public static string FnArticle_Buy_Barcode {
            get {
                return ResourceManager.GetString("FnArticle_Buy_Barcode", resourceCulture);
            }
        }
        
        public static string FnArticle_Buy_ID {
            get {
                return ResourceManager.GetString("FnArticle_Buy_ID", resourceCulture);
            }
        }
        
        public static string FnArticle_Buy_PLU {
            get {
                return ResourceManager.GetString("FnArticle_Buy_PLU", resourceCulture);
            }
        }
        
        public static string FnArticle_Buy_Search {
            get {
                return ResourceManager.GetString("FnArticle_Buy_Search", resourceCulture);
            }
        }
        
        public static string FnArticle_ClearAll {
            get {
                return ResourceManager.GetString("FnArticle_ClearAll", resourceCulture);
            }
        }
        
        public static string FnArticle_Decrease {
            get {
                return ResourceManager.GetString("FnArticle_Decrease", resourceCulture);
            }
        }
        
        public static string FnArticle_Discount_ClearAll {
            get {
                return ResourceManager.GetString("FnArticle_Discount_ClearAll", resourceCulture);
            }
        }
        
        public static string FnArticle_Discount_Percentage {
            get {
                return ResourceManager.GetString("FnArticle_Discount_Percentage", resourceCulture);
            }
        }
        
        public static string FnArticle_Discount_PercentageAll {
            get {
                return ResourceManager.GetString("FnArticle_Discount_PercentageAll", resourceCulture);
            }
        }
        
        public static string FnArticle_Discount_Static_Percentage {
            get {
                return ResourceManager.GetString("FnArticle_Discount_Static_Percentage", resourceCulture);
            }
        }
        
        public static string FnArticle_Discount_Static_PercentageUC {
            get {
                return ResourceManager.GetString("FnArticle_Discount_Static_PercentageUC", resourceCulture);
            }
        }
        
        public static string FnArticle_Discount_Value {
            get {
                return ResourceManager.GetString("FnArticle_Discount_Value", resourceCulture);
            }
        }
        
        public static string FnArticle_Discount_ValueAll {
            get {
                return ResourceManager.GetString("FnArticle_Discount_ValueAll", resourceCulture);
            }
        }
        
        public static string FnArticle_Increase {
            get {
                return ResourceManager.GetString("FnArticle_Increase", resourceCulture);
            }
        }
        
        public static string FnArticle_Price_Inquiry {
            get {
                return ResourceManager.GetString("FnArticle_Price_Inquiry", resourceCulture);
            }
        }
        
        public static string FnArticle_Refund_ID {
            get {
                return ResourceManager.GetString("FnArticle_Refund_ID", resourceCulture);
            }
        }
        
        public static string FnArticle_Remove {
            get {
                return ResourceManager.GetString("FnArticle_Remove", resourceCulture);
            }
        }
        
        public static string FnArticle_Statistics {
            get {
                return ResourceManager.GetString("FnArticle_Statistics", resourceCulture);
            }
        }
        
        public static string FnArticle_StopOrResetEndTime {
            get {
                return ResourceManager.GetString("FnArticle_StopOrResetEndTime", resourceCulture);
            }
        }
        
        public static string FnArticleRemoved {
            get {
                return ResourceManager.GetString("FnArticleRemoved", resourceCulture);
            }
        }
        
        public static string FnArticleRemovedFromSavedTable {
            get {
                return ResourceManager.GetString("FnArticleRemovedFromSavedTable", resourceCulture);
            }
        }
        
        public static string FnAssign_Customer_To_Current_Receipt {
            get {
                return ResourceManager.GetString("FnAssign_Customer_To_Current_Receipt", resourceCulture);
            }
        }
        
        public static string FnAssign_Customer_To_Receipt_Simple {
            get {
                return ResourceManager.GetString("FnAssign_Customer_To_Receipt_Simple", resourceCulture);
            }
        }
        
        public static string FnAssign_Customer_To_Recept {
            get {
                return ResourceManager.GetString("FnAssign_Customer_To_Recept", resourceCulture);
            }
        }
        
        public static string FnBarcode_Print {
            get {
                return ResourceManager.GetString("FnBarcode_Print", resourceCulture);
            }
        }
        
        public static string FnBasket_Down {
            get {
                return ResourceManager.GetString("FnBasket_Down", resourceCulture);
            }
        }
        
        public static string FnBasket_Left {
            get {
                return ResourceManager.GetString("FnBasket_Left", resourceCulture);
            }
        }
        
        public static string FnBasket_Right {
            get {
                return ResourceManager.GetString("FnBasket_Right", resourceCulture);
            }
        }
        
        public static string FnBasket_Up {
            get {
                return ResourceManager.GetString("FnBasket_Up", resourceCulture);
            }
        }
        
        public static string FnCashDispenser_CancelTransaction {
            get {
                return ResourceManager.GetString("FnCashDispenser_CancelTransaction", resourceCulture);
            }
        }
        
        public static string FnCashDrawer_Close {
            get {
                return ResourceManager.GetString("FnCashDrawer_Close", resourceCulture);
            }
        }
        
        public static string FnCashDrawer_KickOut {
            get {
                return ResourceManager.GetString("FnCashDrawer_KickOut", resourceCulture);
            }
        }
        
        public static string FnCategory_ScrollDown {
            get {
                return ResourceManager.GetString("FnCategory_ScrollDown", resourceCulture);
            }
        }
        
        public static string FnCategory_ScrollUp {
            get {
                return ResourceManager.GetString("FnCategory_ScrollUp", resourceCulture);
            }
        }
        
        public static string FnCategory_ShowOne {
            get {
                return ResourceManager.GetString("FnCategory_ShowOne", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_CEPA_Restart {
            get {
                return ResourceManager.GetString("FnCCTerminal_CEPA_Restart", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_CEPA_Stop {
            get {
                return ResourceManager.GetString("FnCCTerminal_CEPA_Stop", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestCloseBatch {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestCloseBatch", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestConfiguration {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestConfiguration", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestLanguageEnglish {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestLanguageEnglish", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestLanguageSwedish {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestLanguageSwedish", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestLogon {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestLogon", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestPrintStoredTransactions {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestPrintStoredTransactions", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestReversal {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestReversal", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestSendStoredToHost {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestSendStoredToHost", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestTransLogByDate {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestTransLogByDate", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestTransLogByNumber {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestTransLogByNumber", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestTransLogLast {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestTransLogLast", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestXReport {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestXReport", resourceCulture);
            }
        }
        
        public static string FnCCTerminal_RequestZReport {
            get {
                return ResourceManager.GetString("FnCCTerminal_RequestZReport", resourceCulture);
            }
        }
        
        public static string FnChange_Table_Creator {
            get {
                return ResourceManager.GetString("FnChange_Table_Creator", resourceCulture);
            }
        }
        
        public static string FnChangeDefaultPriceLevel {
            get {
                return ResourceManager.GetString("FnChangeDefaultPriceLevel", resourceCulture);
            }
        }
        
        public static string FnCID_Enter {
            get {
                return ResourceManager.GetString("FnCID_Enter", resourceCulture);
            }
        }
        
        public static string FnClientPanel_Grocery {
            get {
                return ResourceManager.GetString("FnClientPanel_Grocery", resourceCulture);
            }
        }
        
        public static string FnClientPanel_Retail {
            get {
                return ResourceManager.GetString("FnClientPanel_Retail", resourceCulture);
            }
        }
        
        public static string FnCustom_Messages {
            get {
                return ResourceManager.GetString("FnCustom_Messages", resourceCulture);
            }
        }
        
        public static string FnDiscounts_Show_All {
            get {
                return ResourceManager.GetString("FnDiscounts_Show_All", resourceCulture);
            }
        }
        
        public static string FnDoInventory {
            get {
                return ResourceManager.GetString("FnDoInventory", resourceCulture);
            }
        }
        
        public static string FnEmptyFunction {
            get {
                return ResourceManager.GetString("FnEmptyFunction", resourceCulture);
            }
        }
        
        public static string FnEnd_Cashier {
            get {
                return ResourceManager.GetString("FnEnd_Cashier", resourceCulture);
            }
        }
        
        public static string FnExit_Application {
            get {
                return ResourceManager.GetString("FnExit_Application", resourceCulture);
            }
        }
        
        public static string FnExit_EndOfTheDay_Application {
            get {
                return ResourceManager.GetString("FnExit_EndOfTheDay_Application", resourceCulture);
            }
        }
        
        public static string FnFlag_Multiply {
            get {
                return ResourceManager.GetString("FnFlag_Multiply", resourceCulture);
            }
        }
        
        public static string FnFlag_Refund {
            get {
                return ResourceManager.GetString("FnFlag_Refund", resourceCulture);
            }
        }
        
        public static string FnFlag_Reset_All {
            get {
                return ResourceManager.GetString("FnFlag_Reset_All", resourceCulture);
            }
        }
        
        public static string FnFlag_TakeAway {
            get {
                return ResourceManager.GetString("FnFlag_TakeAway", resourceCulture);
            }
        }
        
        public static string FnFlag_TaxFree {
            get {
                return ResourceManager.GetString("FnFlag_TaxFree", resourceCulture);
            }
        }
        
        public static string FnFnCategory_ShowOne {
            get {
                return ResourceManager.GetString("FnFnCategory_ShowOne", resourceCulture);
            }
        }
        
        public static string FnForward_System {
            get {
                return ResourceManager.GetString("FnForward_System", resourceCulture);
            }
        }
        
        public static string FnFunction_FromText {
            get {
                return ResourceManager.GetString("FnFunction_FromText", resourceCulture);
            }
        }
        
        public static string FnGiftCard_Info_Show {
            get {
                return ResourceManager.GetString("FnGiftCard_Info_Show", resourceCulture);
            }
        }
        
        public static string FnInvoice_Customer_Charge {
            get {
                return ResourceManager.GetString("FnInvoice_Customer_Charge", resourceCulture);
            }
        }
        
        public static string FnInvoice_Customer_Clear {
            get {
                return ResourceManager.GetString("FnInvoice_Customer_Clear", resourceCulture);
            }
        }
        
        public static string FnInvoice_Customer_Set {
            get {
                return ResourceManager.GetString("FnInvoice_Customer_Set", resourceCulture);
            }
        }
        
        public static string FnInvoice_End {
            get {
                return ResourceManager.GetString("FnInvoice_End", resourceCulture);
            }
        }
        
        public static string FnItems_ScrollDown {
            get {
                return ResourceManager.GetString("FnItems_ScrollDown", resourceCulture);
            }
        }
        
        public static string FnItems_ScrollUp {
            get {
                return ResourceManager.GetString("FnItems_ScrollUp", resourceCulture);
            }
        }
        
        public static string FnJournalDeposit {
            get {
                return ResourceManager.GetString("FnJournalDeposit", resourceCulture);
            }
        }
        
        public static string FnKitchen_Printers_Disable_Temporarily {
            get {
                return ResourceManager.GetString("FnKitchen_Printers_Disable_Temporarily", resourceCulture);
            }
        }
        
        public static string FnKitchen_Printers_Dont_Send {
            get {
                return ResourceManager.GetString("FnKitchen_Printers_Dont_Send", resourceCulture);
            }
        }
        
        public static string FnKitchen_Printers_Enable {
            get {
                return ResourceManager.GetString("FnKitchen_Printers_Enable", resourceCulture);
            }
        }
        
        public static string FnLogin_Exit {
            get {
                return ResourceManager.GetString("FnLogin_Exit", resourceCulture);
            }
        }
        
        public static string FnLogin_Login {
            get {
                return ResourceManager.GetString("FnLogin_Login", resourceCulture);
            }
        }
        
        public static string FnLogin_Password_Append {
            get {
                return ResourceManager.GetString("FnLogin_Password_Append", resourceCulture);
            }
        }
        
        public static string FnLogin_Password_Backspace {
            get {
                return ResourceManager.GetString("FnLogin_Password_Backspace", resourceCulture);
            }
        }
        
        public static string FnLogin_Password_Clear {
            get {
                return ResourceManager.GetString("FnLogin_Password_Clear", resourceCulture);
            }
        }
        
        public static string FnLogin_Password_Set {
            get {
                return ResourceManager.GetString("FnLogin_Password_Set", resourceCulture);
            }
        }
        
        public static string FnLogin_User_By_ID {
            get {
                return ResourceManager.GetString("FnLogin_User_By_ID", resourceCulture);
            }
        }
        
        public static string FnLoginLogoutStaff {
            get {
                return ResourceManager.GetString("FnLoginLogoutStaff", resourceCulture);
            }
        }
        
        public static string FnLogout {
            get {
                return ResourceManager.GetString("FnLogout", resourceCulture);
            }
        }
        
        public static string FnMinimize_Application {
            get {
                return ResourceManager.GetString("FnMinimize_Application", resourceCulture);
            }
        }
        
        public static string FnMix_And_Match_Calculate {
            get {
                return ResourceManager.GetString("FnMix_And_Match_Calculate", resourceCulture);
            }
        }
        
        public static string FnOpen_Table_Log {
            get {
                return ResourceManager.GetString("FnOpen_Table_Log", resourceCulture);
            }
        }
        
        public static string FnPaidIn_Enter {
            get {
                return ResourceManager.GetString("FnPaidIn_Enter", resourceCulture);
            }
        }
        
        public static string FnPaidOut_Enter {
            get {
                return ResourceManager.GetString("FnPaidOut_Enter", resourceCulture);
            }
        }
        
        public static string FnPanel_Flex_Show {
            get {
                return ResourceManager.GetString("FnPanel_Flex_Show", resourceCulture);
            }
        }
        
        public static string FnPanel_Functions_Show {
            get {
                return ResourceManager.GetString("FnPanel_Functions_Show", resourceCulture);
            }
        }
        
        public static string FnPanel_Items_Show {
            get {
                return ResourceManager.GetString("FnPanel_Items_Show", resourceCulture);
            }
        }
        
        public static string FnPanel_Sale_Areas_Show {
            get {
                return ResourceManager.GetString("FnPanel_Sale_Areas_Show", resourceCulture);
            }
        }
        
        public static string FnPark_Kitchen_Note {
            get {
                return ResourceManager.GetString("FnPark_Kitchen_Note", resourceCulture);
            }
        }
        
        public static string FnPark_Receipt {
            get {
                return ResourceManager.GetString("FnPark_Receipt", resourceCulture);
            }
        }
        
        public static string FnPay_At_Table_Management {
            get {
                return ResourceManager.GetString("FnPay_At_Table_Management", resourceCulture);
            }
        }
        
        public static string FnPayment_Add {
            get {
                return ResourceManager.GetString("FnPayment_Add", resourceCulture);
            }
        }
        
        public static string FnPayment_Subtotal {
            get {
                return ResourceManager.GetString("FnPayment_Subtotal", resourceCulture);
            }
        }
        
        public static string FnPayments_Extra_Show {
            get {
                return ResourceManager.GetString("FnPayments_Extra_Show", resourceCulture);
            }
        }
        
        public static string FnPopup_Form_Show {
            get {
                return ResourceManager.GetString("FnPopup_Form_Show", resourceCulture);
            }
        }
        
        public static string FnPrinters_TestAll {
            get {
                return ResourceManager.GetString("FnPrinters_TestAll", resourceCulture);
            }
        }
        
        public static string FnReceipt_Configuration {
            get {
                return ResourceManager.GetString("FnReceipt_Configuration", resourceCulture);
            }
        }
        
        public static string FnReceipt_Copy {
            get {
                return ResourceManager.GetString("FnReceipt_Copy", resourceCulture);
            }
        }
        
        public static string FnReceipt_Copy_LastOne {
            get {
                return ResourceManager.GetString("FnReceipt_Copy_LastOne", resourceCulture);
            }
        }
        
        public static string FnReceiptCancelled {
            get {
                return ResourceManager.GetString("FnReceiptCancelled", resourceCulture);
            }
        }
        
        public static string FnRefresh_Control {
            get {
                return ResourceManager.GetString("FnRefresh_Control", resourceCulture);
            }
        }
        
        public static string FnReport_Cashier {
            get {
                return ResourceManager.GetString("FnReport_Cashier", resourceCulture);
            }
        }
        
        public static string FnReport_Cashiers_All {
            get {
                return ResourceManager.GetString("FnReport_Cashiers_All", resourceCulture);
            }
        }
        
        public static string FnReport_CashRegister {
            get {
                return ResourceManager.GetString("FnReport_CashRegister", resourceCulture);
            }
        }
        
        public static string FnReport_Custom {
            get {
                return ResourceManager.GetString("FnReport_Custom", resourceCulture);
            }
        }
        
        public static string FnReport_Custom_Preview {
            get {
                return ResourceManager.GetString("FnReport_Custom_Preview", resourceCulture);
            }
        }
        
        public static string FnReport_X {
            get {
                return ResourceManager.GetString("FnReport_X", resourceCulture);
            }
        }
        
        public static string FnReport_X_Preview {
            get {
                return ResourceManager.GetString("FnReport_X_Preview", resourceCulture);
            }
        }
        
        public static string FnReport_Z {
            get {
                return ResourceManager.GetString("FnReport_Z", resourceCulture);
            }
        }
        
        public static string FnReport_Z_Preview {
            get {
                return ResourceManager.GetString("FnReport_Z_Preview", resourceCulture);
            }
        }
        
        public static string FnRestart_Application {
            get {
                return ResourceManager.GetString("FnRestart_Application", resourceCulture);
            }
        }
        
        public static string FnRestaurant_Note_Print {
            get {
                return ResourceManager.GetString("FnRestaurant_Note_Print", resourceCulture);
            }
        }
        
        public static string FnRestaurant_Open_Table {
            get {
                return ResourceManager.GetString("FnRestaurant_Open_Table", resourceCulture);
            }
        }
        
        public static string FnRestaurant_Open_Table_Show_Keyboard {
            get {
                return ResourceManager.GetString("FnRestaurant_Open_Table_Show_Keyboard", resourceCulture);
            }
        }
        
        public static string FnRestaurant_Save_Table {
            get {
                return ResourceManager.GetString("FnRestaurant_Save_Table", resourceCulture);
            }
        }
        
        public static string FnRestaurant_Save_Table_Auto_Nr {
            get {
                return ResourceManager.GetString("FnRestaurant_Save_Table_Auto_Nr", resourceCulture);
            }
        }
        
        public static string FnRestaurant_Show_Used_Tables {
            get {
                return ResourceManager.GetString("FnRestaurant_Show_Used_Tables", resourceCulture);
            }
        }
        
        public static string FnRestaurant_Split_Table {
            get {
                return ResourceManager.GetString("FnRestaurant_Split_Table", resourceCulture);
            }
        }
        
        public static string FnScale_Testing {
            get {
                return ResourceManager.GetString("FnScale_Testing", resourceCulture);
            }
        }
        
        public static string FnSend_Kitchen_Note {
            get {
                return ResourceManager.GetString("FnSend_Kitchen_Note", resourceCulture);
            }
        }
        
        public static string FnSessions_Show_All_Active {
            get {
                return ResourceManager.GetString("FnSessions_Show_All_Active", resourceCulture);
            }
        }
        
        public static string FnSet_Area_As_Table_Description {
            get {
                return ResourceManager.GetString("FnSet_Area_As_Table_Description", resourceCulture);
            }
        }
        
        public static string FnSetNewDeliveryOfArticles {
            get {
                return ResourceManager.GetString("FnSetNewDeliveryOfArticles", resourceCulture);
            }
        }
        
        public static string FnShow_Tables_Map {
            get {
                return ResourceManager.GetString("FnShow_Tables_Map", resourceCulture);
            }
        }
        
        public static string FnShowLoggedStaff {
            get {
                return ResourceManager.GetString("FnShowLoggedStaff", resourceCulture);
            }
        }
        
        public static string FnStatusBar_Clear_Text {
            get {
                return ResourceManager.GetString("FnStatusBar_Clear_Text", resourceCulture);
            }
        }
        
        public static string FnStatusBar_Set_Text {
            get {
                return ResourceManager.GetString("FnStatusBar_Set_Text", resourceCulture);
            }
        }
        
        public static string FnSupport_ClearAll {
            get {
                return ResourceManager.GetString("FnSupport_ClearAll", resourceCulture);
            }
        }
        
        public static string FnSupport_Database_Backup {
            get {
                return ResourceManager.GetString("FnSupport_Database_Backup", resourceCulture);
            }
        }
        
        public static string FnSupport_Export_Send {
            get {
                return ResourceManager.GetString("FnSupport_Export_Send", resourceCulture);
            }
        }
        
        public static string FnSupport_Export_ToFile {
            get {
                return ResourceManager.GetString("FnSupport_Export_ToFile", resourceCulture);
            }
        }
        
        public static string FnSupport_Import_FromFile {
            get {
                return ResourceManager.GetString("FnSupport_Import_FromFile", resourceCulture);
            }
        }
        
        public static string FnSupport_Import_Receive {
            get {
                return ResourceManager.GetString("FnSupport_Import_Receive", resourceCulture);
            }
        }
        
        public static string FnSupport_Remote_Desktop {
            get {
                return ResourceManager.GetString("FnSupport_Remote_Desktop", resourceCulture);
            }
        }
        
        public static string FnSupport_Trace_Send {
            get {
                return ResourceManager.GetString("FnSupport_Trace_Send", resourceCulture);
            }
        }
        
        public static string FnSwitch_SandBlindMode {
            get {
                return ResourceManager.GetString("FnSwitch_SandBlindMode", resourceCulture);
            }
        }
        
        public static string FnTax_Shift {
            get {
                return ResourceManager.GetString("FnTax_Shift", resourceCulture);
            }
        }
        
        public static string FnTax_Shift_All {
            get {
                return ResourceManager.GetString("FnTax_Shift_All", resourceCulture);
            }
        }
        
        public static string FnTax_Shift_One {
            get {
                return ResourceManager.GetString("FnTax_Shift_One", resourceCulture);
            }
        }
        
        public static string FnTax_Shift_Window {
            get {
                return ResourceManager.GetString("FnTax_Shift_Window", resourceCulture);
            }
        }
        
        public static string FnTax_Shift_Window_All {
            get {
                return ResourceManager.GetString("FnTax_Shift_Window_All", resourceCulture);
            }
        }
        
        public static string FnTax_Shift_Window_One {
            get {
                return ResourceManager.GetString("FnTax_Shift_Window_One", resourceCulture);
            }
        }
        
        public static string FnText_Add {
            get {
                return ResourceManager.GetString("FnText_Add", resourceCulture);
            }
        }
        
        public static string FnText_Backspace {
            get {
                return ResourceManager.GetString("FnText_Backspace", resourceCulture);
            }
        }
        
        public static string FnText_Clear {
            get {
                return ResourceManager.GetString("FnText_Clear", resourceCulture);
            }
        }
    }
}
