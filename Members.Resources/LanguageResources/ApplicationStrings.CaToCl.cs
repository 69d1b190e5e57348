#pragma warning disable 1591

namespace Members.Resources.LanguageResources {
    
    
    public partial class ApplicationStrings {
        
        public static string CashierSeesOnlyOwnReceipts {
            get {
                return ResourceManager.GetString("CashierSeesOnlyOwnReceipts", resourceCulture);
            }
        }

        public static string CashierSignature {
            get {
                return ResourceManager.GetString("CashierSignature", resourceCulture);
            }
        }

        public static string CashInvoiceCopy {
            get {
                return ResourceManager.GetString("CashInvoiceCopy", resourceCulture);
            }
        }

        public static string CashReceipt {
            get {
                return ResourceManager.GetString("CashReceipt", resourceCulture);
            }
        }

        public static string CashRegister {
            get {
                return ResourceManager.GetString("CashRegister", resourceCulture);
            }
        }

        public static string CashRegisterDoesNotExist {
            get {
                return ResourceManager.GetString("CashRegisterDoesNotExist", resourceCulture);
            }
        }

        public static string CashRegisterInUsePleaseWait {
            get {
                return ResourceManager.GetString("CashRegisterInUsePleaseWait", resourceCulture);
            }
        }

        public static string CashRegisterIsNotActive {
            get {
                return ResourceManager.GetString("CashRegisterIsNotActive", resourceCulture);
            }
        }

        public static string CashRegisters {
            get {
                return ResourceManager.GetString("CashRegisters", resourceCulture);
            }
        }

        public static string Categories {
            get {
                return ResourceManager.GetString("Categories", resourceCulture);
            }
        }

        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }

        public static string CategoryActive {
            get {
                return ResourceManager.GetString("CategoryActive", resourceCulture);
            }
        }

        public static string CategoryInactive {
            get {
                return ResourceManager.GetString("CategoryInactive", resourceCulture);
            }
        }

        public static string CC_CloseBatch {
            get {
                return ResourceManager.GetString("CC-CloseBatch", resourceCulture);
            }
        }

        public static string CC_Config {
            get {
                return ResourceManager.GetString("CC-Config", resourceCulture);
            }
        }

        public static string CC_Log {
            get {
                return ResourceManager.GetString("CC-Log", resourceCulture);
            }
        }

        public static string CC_Receipt {
            get {
                return ResourceManager.GetString("CC-Receipt", resourceCulture);
            }
        }

        public static string CCAborted {
            get {
                return ResourceManager.GetString("CCAborted", resourceCulture);
            }
        }

        public static string CCApproved {
            get {
                return ResourceManager.GetString("CCApproved", resourceCulture);
            }
        }

        public static string CCCashBack {
            get {
                return ResourceManager.GetString("CCCashBack", resourceCulture);
            }
        }

        public static string CCContactless {
            get {
                return ResourceManager.GetString("CCContactless", resourceCulture);
            }
        }

        public static string CCNetsIssuer_AmericanExpress {
            get {
                return ResourceManager.GetString("CCNetsIssuer_AmericanExpress", resourceCulture);
            }
        }

        public static string CCNetsIssuer_AmexDK {
            get {
                return ResourceManager.GetString("CCNetsIssuer_AmexDK", resourceCulture);
            }
        }

        public static string CCNetsIssuer_BankkortMC {
            get {
                return ResourceManager.GetString("CCNetsIssuer_BankkortMC", resourceCulture);
            }
        }

        public static string CCNetsIssuer_BankkortVisa {
            get {
                return ResourceManager.GetString("CCNetsIssuer_BankkortVisa", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Besinkort {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Besinkort", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Cashcompresentk {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Cashcompresentk", resourceCulture);
            }
        }

        public static string CCNetsIssuer_CUP {
            get {
                return ResourceManager.GetString("CCNetsIssuer_CUP", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Dankort {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Dankort", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Diners {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Diners", resourceCulture);
            }
        }

        public static string CCNetsIssuer_DinersDK {
            get {
                return ResourceManager.GetString("CCNetsIssuer_DinersDK", resourceCulture);
            }
        }

        public static string CCNetsIssuer_JCB {
            get {
                return ResourceManager.GetString("CCNetsIssuer_JCB", resourceCulture);
            }
        }

        public static string CCNetsIssuer_KORTNUMMER {
            get {
                return ResourceManager.GetString("CCNetsIssuer_KORTNUMMER", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Maestro {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Maestro", resourceCulture);
            }
        }

        public static string CCNetsIssuer_MaestroDK {
            get {
                return ResourceManager.GetString("CCNetsIssuer_MaestroDK", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Mastercard {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Mastercard", resourceCulture);
            }
        }

        public static string CCNetsIssuer_MastercardDK {
            get {
                return ResourceManager.GetString("CCNetsIssuer_MastercardDK", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Nordea {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Nordea", resourceCulture);
            }
        }

        public static string CCNetsIssuer_NordeaFinans {
            get {
                return ResourceManager.GetString("CCNetsIssuer_NordeaFinans", resourceCulture);
            }
        }

        public static string CCNetsIssuer_PBSCenterkort {
            get {
                return ResourceManager.GetString("CCNetsIssuer_PBSCenterkort", resourceCulture);
            }
        }

        public static string CCNetsIssuer_PBSKjedekort {
            get {
                return ResourceManager.GetString("CCNetsIssuer_PBSKjedekort", resourceCulture);
            }
        }

        public static string CCNetsIssuer_ResursFinans {
            get {
                return ResourceManager.GetString("CCNetsIssuer_ResursFinans", resourceCulture);
            }
        }

        public static string CCNetsIssuer_Unknown {
            get {
                return ResourceManager.GetString("CCNetsIssuer_Unknown", resourceCulture);
            }
        }

        public static string CCNetsIssuer_VISA {
            get {
                return ResourceManager.GetString("CCNetsIssuer_VISA", resourceCulture);
            }
        }

        public static string CCNetsIssuer_VISADanmark {
            get {
                return ResourceManager.GetString("CCNetsIssuer_VISADanmark", resourceCulture);
            }
        }

        public static string CCNoInternetUseOfflineQuestion {
            get {
                return ResourceManager.GetString("CCNoInternetUseOfflineQuestion", resourceCulture);
            }
        }

        public static string CCPurchase {
            get {
                return ResourceManager.GetString("CCPurchase", resourceCulture);
            }
        }

        public static string CCReceiptCreditMyAccount {
            get {
                return ResourceManager.GetString("CCReceiptCreditMyAccount", resourceCulture);
            }
        }

        public static string CCReceiptDebitMyAccount {
            get {
                return ResourceManager.GetString("CCReceiptDebitMyAccount", resourceCulture);
            }
        }

        public static string CCSamport_TransactionVerified {
            get {
                return ResourceManager.GetString("CCSamport_TransactionVerified", resourceCulture);
            }
        }

        public static string CCTerminal {
            get {
                return ResourceManager.GetString("CCTerminal", resourceCulture);
            }
        }

        public static string CCTerminalAboutToReboot {
            get {
                return ResourceManager.GetString("CCTerminalAboutToReboot", resourceCulture);
            }
        }

        public static string CCTerminalCancelRequestedByECR {
            get {
                return ResourceManager.GetString("CCTerminalCancelRequestedByECR", resourceCulture);
            }
        }

        public static string CCTerminalCancelRequestedByTerminal {
            get {
                return ResourceManager.GetString("CCTerminalCancelRequestedByTerminal", resourceCulture);
            }
        }

        public static string CCTerminalCardInReader {
            get {
                return ResourceManager.GetString("CCTerminalCardInReader", resourceCulture);
            }
        }

        public static string CCTerminalCardNotValidForPayment {
            get {
                return ResourceManager.GetString("CCTerminalCardNotValidForPayment", resourceCulture);
            }
        }

        public static string CCTerminalCardRemovedFromReader {
            get {
                return ResourceManager.GetString("CCTerminalCardRemovedFromReader", resourceCulture);
            }
        }

        public static string CCTerminalCloseBatchFail {
            get {
                return ResourceManager.GetString("CCTerminalCloseBatchFail", resourceCulture);
            }
        }

        public static string CCTerminalCloseBatchSuccess {
            get {
                return ResourceManager.GetString("CCTerminalCloseBatchSuccess", resourceCulture);
            }
        }

        public static string CCTerminalCloseFail {
            get {
                return ResourceManager.GetString("CCTerminalCloseFail", resourceCulture);
            }
        }

        public static string CCTerminalConfiguration {
            get {
                return ResourceManager.GetString("CCTerminalConfiguration", resourceCulture);
            }
        }

        public static string CCTerminalConnectionError {
            get {
                return ResourceManager.GetString("CCTerminalConnectionError", resourceCulture);
            }
        }

        public static string CCTerminalConnectionLost {
            get {
                return ResourceManager.GetString("CCTerminalConnectionLost", resourceCulture);
            }
        }

        public static string CCTerminalConnectStateFail {
            get {
                return ResourceManager.GetString("CCTerminalConnectStateFail", resourceCulture);
            }
        }

        public static string CCTerminalLastCloseBatch {
            get {
                return ResourceManager.GetString("CCTerminalLastCloseBatch", resourceCulture);
            }
        }

        public static string CCTerminalLlinkDisconnected {
            get {
                return ResourceManager.GetString("CCTerminalLlinkDisconnected", resourceCulture);
            }
        }

        public static string CCTerminalLogonFailure {
            get {
                return ResourceManager.GetString("CCTerminalLogonFailure", resourceCulture);
            }
        }

        public static string CCTerminalLogonSuccess {
            get {
                return ResourceManager.GetString("CCTerminalLogonSuccess", resourceCulture);
            }
        }

        public static string CCTerminalOpenFail {
            get {
                return ResourceManager.GetString("CCTerminalOpenFail", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseAmountFailure {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseAmountFailure", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseAmountRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseAmountRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseAmountSuccess {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseAmountSuccess", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseAmountTooHigh {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseAmountTooHigh", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseAmountTooLow {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseAmountTooLow", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseBonusCardRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseBonusCardRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseCashBackProhibited {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseCashBackProhibited", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseCashBackTooHigh {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseCashBackTooHigh", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseCashBackTooLow {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseCashBackTooLow", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseConfirmationFailure {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseConfirmationFailure", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseConfirmationRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseConfirmationRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseConfirmationSuccess {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseConfirmationSuccess", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseEMVMagneticSwipeRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseEMVMagneticSwipeRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseEndFailure {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseEndFailure", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseEndSuccess {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseEndSuccess", resourceCulture);
            }
        }

        public static string CCTerminalPurchasePaymentCodeRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalPurchasePaymentCodeRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseReceiptFailed {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseReceiptFailed", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseReceiptFailure {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseReceiptFailure", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseReceiptSuccess {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseReceiptSuccess", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseReferralRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseReferralRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseStartFailure {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseStartFailure", resourceCulture);
            }
        }

        public static string CCTerminalPurchaseStartSuccess {
            get {
                return ResourceManager.GetString("CCTerminalPurchaseStartSuccess", resourceCulture);
            }
        }

        public static string CCTerminalRefundAmountFailure {
            get {
                return ResourceManager.GetString("CCTerminalRefundAmountFailure", resourceCulture);
            }
        }

        public static string CCTerminalRefundAmountRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalRefundAmountRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalRefundAmountSuccess {
            get {
                return ResourceManager.GetString("CCTerminalRefundAmountSuccess", resourceCulture);
            }
        }

        public static string CCTerminalRefundAmountTooHigh {
            get {
                return ResourceManager.GetString("CCTerminalRefundAmountTooHigh", resourceCulture);
            }
        }

        public static string CCTerminalRefundAmountTooLow {
            get {
                return ResourceManager.GetString("CCTerminalRefundAmountTooLow", resourceCulture);
            }
        }

        public static string CCTerminalRefundConfirmationFailure {
            get {
                return ResourceManager.GetString("CCTerminalRefundConfirmationFailure", resourceCulture);
            }
        }

        public static string CCTerminalRefundConfirmationRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalRefundConfirmationRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalRefundConfirmationSuccess {
            get {
                return ResourceManager.GetString("CCTerminalRefundConfirmationSuccess", resourceCulture);
            }
        }

        public static string CCTerminalRefundEndFailure {
            get {
                return ResourceManager.GetString("CCTerminalRefundEndFailure", resourceCulture);
            }
        }

        public static string CCTerminalRefundEndSuccess {
            get {
                return ResourceManager.GetString("CCTerminalRefundEndSuccess", resourceCulture);
            }
        }

        public static string CCTerminalRefundPaymentCodeRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalRefundPaymentCodeRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalRefundReceiptSuccess {
            get {
                return ResourceManager.GetString("CCTerminalRefundReceiptSuccess", resourceCulture);
            }
        }

        public static string CCTerminalRefundReferralRequestReceived {
            get {
                return ResourceManager.GetString("CCTerminalRefundReferralRequestReceived", resourceCulture);
            }
        }

        public static string CCTerminalRefundStartFailure {
            get {
                return ResourceManager.GetString("CCTerminalRefundStartFailure", resourceCulture);
            }
        }

        public static string CCTerminalRefundStartSuccess {
            get {
                return ResourceManager.GetString("CCTerminalRefundStartSuccess", resourceCulture);
            }
        }

        public static string CCTerminalRestarting {
            get {
                return ResourceManager.GetString("CCTerminalRestarting", resourceCulture);
            }
        }

        public static string CCTerminalReversalFailure {
            get {
                return ResourceManager.GetString("CCTerminalReversalFailure", resourceCulture);
            }
        }

        public static string CCTerminalReversalSuccess {
            get {
                return ResourceManager.GetString("CCTerminalReversalSuccess", resourceCulture);
            }
        }

        public static string CCTerminalTerminalConnectionError {
            get {
                return ResourceManager.GetString("CCTerminalTerminalConnectionError", resourceCulture);
            }
        }

        public static string CCTerminalUnhandled {
            get {
                return ResourceManager.GetString("CCTerminalUnhandled", resourceCulture);
            }
        }

        public static string CCTerminalWrongStateCommand {
            get {
                return ResourceManager.GetString("CCTerminalWrongStateCommand", resourceCulture);
            }
        }

        public static string CCTypeNETS {
            get {
                return ResourceManager.GetString("CCTypeNETS", resourceCulture);
            }
        }

        public static string CCTypeSamport {
            get {
                return ResourceManager.GetString("CCTypeSamport", resourceCulture);
            }
        }

        public static string CCTypeWestInt {
            get {
                return ResourceManager.GetString("CCTypeWestInt", resourceCulture);
            }
        }

        public static string CCTypeXenta {
            get {
                return ResourceManager.GetString("CCTypeXenta", resourceCulture);
            }
        }

        public static string CDMultipleModeActivate {
            get {
                return ResourceManager.GetString("CDMultipleModeActivate", resourceCulture);
            }
        }

        public static string CDSessionCDNotConfigured {
            get {
                return ResourceManager.GetString("CDSessionCDNotConfigured", resourceCulture);
            }
        }

        public static string CDSessionExpired {
            get {
                return ResourceManager.GetString("CDSessionExpired", resourceCulture);
            }
        }

        public static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }

        public static string CEPACloseState {
            get {
                return ResourceManager.GetString("CEPACloseState", resourceCulture);
            }
        }

        public static string CEPADisconected {
            get {
                return ResourceManager.GetString("CEPADisconected", resourceCulture);
            }
        }

        public static string CEPADisconnect {
            get {
                return ResourceManager.GetString("CEPADisconnect", resourceCulture);
            }
        }

        public static string CEPAError {
            get {
                return ResourceManager.GetString("CEPAError", resourceCulture);
            }
        }

        public static string CEPAIsRunning {
            get {
                return ResourceManager.GetString("CEPAIsRunning", resourceCulture);
            }
        }

        public static string CEPAProcessKill {
            get {
                return ResourceManager.GetString("CEPAProcessKill", resourceCulture);
            }
        }

        public static string CEPAWasKilled {
            get {
                return ResourceManager.GetString("CEPAWasKilled", resourceCulture);
            }
        }

        public static string CG_Status_Busy {
            get {
                return ResourceManager.GetString("CG_Status_Busy", resourceCulture);
            }
        }

        public static string CG_Status_Closed {
            get {
                return ResourceManager.GetString("CG_Status_Closed", resourceCulture);
            }
        }

        public static string CG_Status_Error {
            get {
                return ResourceManager.GetString("CG_Status_Error", resourceCulture);
            }
        }

        public static string CG_Status_InputParamError {
            get {
                return ResourceManager.GetString("CG_Status_InputParamError", resourceCulture);
            }
        }

        public static string CG_Status_NotSupported {
            get {
                return ResourceManager.GetString("CG_Status_NotSupported", resourceCulture);
            }
        }

        public static string CG_Status_Ok {
            get {
                return ResourceManager.GetString("CG_Status_Ok", resourceCulture);
            }
        }

        public static string CG_Status_PayClearError {
            get {
                return ResourceManager.GetString("CG_Status_PayClearError", resourceCulture);
            }
        }

        public static string CG_Status_PayoutLimit {
            get {
                return ResourceManager.GetString("CG_Status_PayoutLimit", resourceCulture);
            }
        }

        public static string CG_Status_PayoutRest {
            get {
                return ResourceManager.GetString("CG_Status_PayoutRest", resourceCulture);
            }
        }

        public static string CG_Status_PortError {
            get {
                return ResourceManager.GetString("CG_Status_PortError", resourceCulture);
            }
        }

        public static string CG_Status_SendFailed {
            get {
                return ResourceManager.GetString("CG_Status_SendFailed", resourceCulture);
            }
        }

        public static string CG_Status_Timeout {
            get {
                return ResourceManager.GetString("CG_Status_Timeout", resourceCulture);
            }
        }

        public static string CG_Status_Warning {
            get {
                return ResourceManager.GetString("CG_Status_Warning", resourceCulture);
            }
        }

        public static string CGEmpty {
            get {
                return ResourceManager.GetString("CGEmpty", resourceCulture);
            }
        }

        public static string CGLevelWarning {
            get {
                return ResourceManager.GetString("CGLevelWarning", resourceCulture);
            }
        }

        public static string Chair {
            get {
                return ResourceManager.GetString("Chair", resourceCulture);
            }
        }

        public static string ChairExistsOnTableInfo {
            get {
                return ResourceManager.GetString("ChairExistsOnTableInfo", resourceCulture);
            }
        }

        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }

        public static string ChangeBackupPrinter {
            get {
                return ResourceManager.GetString("ChangeBackupPrinter", resourceCulture);
            }
        }

        public static string ChangeBarcode {
            get {
                return ResourceManager.GetString("ChangeBarcode", resourceCulture);
            }
        }

        public static string ChangedFrom {
            get {
                return ResourceManager.GetString("ChangedFrom", resourceCulture);
            }
        }

        public static string ChangeDisplayedTextAfterSeconds {
            get {
                return ResourceManager.GetString("ChangeDisplayedTextAfterSeconds", resourceCulture);
            }
        }

        public static string ChangeEmail {
            get {
                return ResourceManager.GetString("ChangeEmail", resourceCulture);
            }
        }

        public static string ChangeFavouriteRestaurant {
            get {
                return ResourceManager.GetString("ChangeFavouriteRestaurant", resourceCulture);
            }
        }

        public static string ChangeFont {
            get {
                return ResourceManager.GetString("ChangeFont", resourceCulture);
            }
        }

        public static string ChangeFrom {
            get {
                return ResourceManager.GetString("ChangeFrom", resourceCulture);
            }
        }

        public static string ChangeKitchenPrinter {
            get {
                return ResourceManager.GetString("ChangeKitchenPrinter", resourceCulture);
            }
        }

        public static string ChangeLoginTime {
            get {
                return ResourceManager.GetString("ChangeLoginTime", resourceCulture);
            }
        }

        public static string ChangeName {
            get {
                return ResourceManager.GetString("ChangeName", resourceCulture);
            }
        }

        public static string ChangeOrCashBack {
            get {
                return ResourceManager.GetString("ChangeOrCashBack", resourceCulture);
            }
        }

        public static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }

        public static string ChangePayment {
            get {
                return ResourceManager.GetString("ChangePayment", resourceCulture);
            }
        }

        public static string ChangePaymentConfirm {
            get {
                return ResourceManager.GetString("ChangePaymentConfirm", resourceCulture);
            }
        }

        public static string ChangeReceiptPrinter {
            get {
                return ResourceManager.GetString("ChangeReceiptPrinter", resourceCulture);
            }
        }

        public static string ChangeResolutionTo1024x768 {
            get {
                return ResourceManager.GetString("ChangeResolutionTo1024x768", resourceCulture);
            }
        }

        public static string Changes {
            get {
                return ResourceManager.GetString("Changes", resourceCulture);
            }
        }

        public static string ChangeTableNrMsg {
            get {
                return ResourceManager.GetString("ChangeTableNrMsg", resourceCulture);
            }
        }

        public static string ChangeTo {
            get {
                return ResourceManager.GetString("ChangeTo", resourceCulture);
            }
        }

        public static string Charged {
            get {
                return ResourceManager.GetString("Charged", resourceCulture);
            }
        }

        public static string CheckboxUnabledIntegrationActive {
            get {
                return ResourceManager.GetString("CheckboxUnabledIntegrationActive", resourceCulture);
            }
        }

        public static string CheckButton {
            get {
                return ResourceManager.GetString("CheckButton", resourceCulture);
            }
        }

        public static string CheckDBVersion {
            get {
                return ResourceManager.GetString("CheckDBVersion", resourceCulture);
            }
        }

        public static string CheckEmailBeforeSave {
            get {
                return ResourceManager.GetString("CheckEmailBeforeSave", resourceCulture);
            }
        }

        public static string CheckForm {
            get {
                return ResourceManager.GetString("CheckForm", resourceCulture);
            }
        }

        public static string CheckHealthError {
            get {
                return ResourceManager.GetString("CheckHealthError", resourceCulture);
            }
        }

        public static string CheckHealthSuccess {
            get {
                return ResourceManager.GetString("CheckHealthSuccess", resourceCulture);
            }
        }

        public static string CheckingScaleInterfaceIntegrity {
            get {
                return ResourceManager.GetString("CheckingScaleInterfaceIntegrity", resourceCulture);
            }
        }

        public static string CheckNewVersion {
            get {
                return ResourceManager.GetString("CheckNewVersion", resourceCulture);
            }
        }

        public static string CheckYourConnectionSettings {
            get {
                return ResourceManager.GetString("CheckYourConnectionSettings", resourceCulture);
            }
        }

        public static string Choose {
            get {
                return ResourceManager.GetString("Choose", resourceCulture);
            }
        }

        public static string Choose_what {
            get {
                return ResourceManager.GetString("Choose_what", resourceCulture);
            }
        }

        public static string ChooseArticleForConnectToStock {
            get {
                return ResourceManager.GetString("ChooseArticleForConnectToStock", resourceCulture);
            }
        }

        public static string ChooseCashier {
            get {
                return ResourceManager.GetString("ChooseCashier", resourceCulture);
            }
        }

        public static string ChooseCashier1 {
            get {
                return ResourceManager.GetString("ChooseCashier1", resourceCulture);
            }
        }

        public static string ChooseCR {
            get {
                return ResourceManager.GetString("ChooseCR", resourceCulture);
            }
        }

        public static string ChooseDatePeriod {
            get {
                return ResourceManager.GetString("ChooseDatePeriod", resourceCulture);
            }
        }

        public static string ChooseKitchenNoteOrderGroup {
            get {
                return ResourceManager.GetString("ChooseKitchenNoteOrderGroup", resourceCulture);
            }
        }

        public static string ChooseOption {
            get {
                return ResourceManager.GetString("ChooseOption", resourceCulture);
            }
        }

        public static string ChoosePrinterButton {
            get {
                return ResourceManager.GetString("ChoosePrinterButton", resourceCulture);
            }
        }

        public static string ChooseTimeOfTakeFood {
            get {
                return ResourceManager.GetString("ChooseTimeOfTakeFood", resourceCulture);
            }
        }

        public static string ChooseYourCashDrawer {
            get {
                return ResourceManager.GetString("ChooseYourCashDrawer", resourceCulture);
            }
        }

        public static string CID {
            get {
                return ResourceManager.GetString("CID", resourceCulture);
            }
        }

        public static string CIDAmount {
            get {
                return ResourceManager.GetString("CIDAmount", resourceCulture);
            }
        }

        public static string CIDStartOfDay {
            get {
                return ResourceManager.GetString("CIDStartOfDay", resourceCulture);
            }
        }

        public static string CIDValueEnteredBefore {
            get {
                return ResourceManager.GetString("CIDValueEnteredBefore", resourceCulture);
            }
        }

        public static string CIDValueSaved {
            get {
                return ResourceManager.GetString("CIDValueSaved", resourceCulture);
            }
        }

        public static string CircularLinkErrorMessage {
            get {
                return ResourceManager.GetString("CircularLinkErrorMessage", resourceCulture);
            }
        }

        public static string City {
            get {
                return ResourceManager.GetString("City", resourceCulture);
            }
        }

        public static string CL {
            get {
                return ResourceManager.GetString("CL", resourceCulture);
            }
        }

        public static string ClArticle {
            get {
                return ResourceManager.GetString("ClArticle", resourceCulture);
            }
        }

        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }

        public static string ClearAllDataQuestion {
            get {
                return ResourceManager.GetString("ClearAllDataQuestion", resourceCulture);
            }
        }

        public static string ClearAllSettings {
            get {
                return ResourceManager.GetString("ClearAllSettings", resourceCulture);
            }
        }

        public static string ClearBasketAfter {
            get {
                return ResourceManager.GetString("ClearBasketAfter", resourceCulture);
            }
        }

        public static string ClearConfigurationQuestion {
            get {
                return ResourceManager.GetString("ClearConfigurationQuestion", resourceCulture);
            }
        }

        public static string CleareadSuccessfuly {
            get {
                return ResourceManager.GetString("CleareadSuccessfuly", resourceCulture);
            }
        }

        public static string Cleared {
            get {
                return ResourceManager.GetString("Cleared", resourceCulture);
            }
        }

        public static string ClearImage {
            get {
                return ResourceManager.GetString("ClearImage", resourceCulture);
            }
        }

        public static string ClearingFailed {
            get {
                return ResourceManager.GetString("ClearingFailed", resourceCulture);
            }
        }

        public static string ClearPanel {
            get {
                return ResourceManager.GetString("ClearPanel", resourceCulture);
            }
        }

        public static string Clerk {
            get {
                return ResourceManager.GetString("Clerk", resourceCulture);
            }
        }

        public static string Clerks {
            get {
                return ResourceManager.GetString("Clerks", resourceCulture);
            }
        }

        public static string ClientBtnCancel {
            get {
                return ResourceManager.GetString("ClientBtnCancel", resourceCulture);
            }
        }

        public static string ClientBtnCashdrawer {
            get {
                return ResourceManager.GetString("ClientBtnCashdrawer", resourceCulture);
            }
        }

        public static string ClientBtnDelete {
            get {
                return ResourceManager.GetString("ClientBtnDelete", resourceCulture);
            }
        }

        public static string ClientBtnDiscount10Percent {
            get {
                return ResourceManager.GetString("ClientBtnDiscount10Percent", resourceCulture);
            }
        }

        public static string ClientBtnDiscountClearAll {
            get {
                return ResourceManager.GetString("ClientBtnDiscountClearAll", resourceCulture);
            }
        }

        public static string ClientBtnDiscountPercent {
            get {
                return ResourceManager.GetString("ClientBtnDiscountPercent", resourceCulture);
            }
        }
    }
}
