namespace Members.Resources.LanguageResources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {
        
        public static string Pipe
        {
            get
            {
                return ResourceManager.GetString("Pipe", resourceCulture);
            }
        }

        public static string PlaySoundWhenPrintingKitchenNote
        {
            get
            {
                return ResourceManager.GetString("PlaySoundWhenPrintingKitchenNote", resourceCulture);
            }
        }

        public static string PleaseRemoveCardInfo
        {
            get
            {
                return ResourceManager.GetString("PleaseRemoveCardInfo", resourceCulture);
            }
        }

        public static string PleaseSetProperDataOnFields
        {
            get
            {
                return ResourceManager.GetString("PleaseSetProperDataOnFields", resourceCulture);
            }
        }

        public static string PleaseSetProperties
        {
            get
            {
                return ResourceManager.GetString("PleaseSetProperties", resourceCulture);
            }
        }

        public static string PleaseWait
        {
            get
            {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }

        public static string PleaseWaitCheckingData
        {
            get
            {
                return ResourceManager.GetString("PleaseWaitCheckingData", resourceCulture);
            }
        }

        public static string PLU
        {
            get
            {
                return ResourceManager.GetString("PLU", resourceCulture);
            }
        }

        public static string PLUNotUnique
        {
            get
            {
                return ResourceManager.GetString("PLUNotUnique", resourceCulture);
            }
        }

        public static string PLUNotUniqueQuestion
        {
            get
            {
                return ResourceManager.GetString("PLUNotUniqueQuestion", resourceCulture);
            }
        }

        public static string Plus
        {
            get
            {
                return ResourceManager.GetString("Plus", resourceCulture);
            }
        }

        public static string PointOfSale
        {
            get
            {
                return ResourceManager.GetString("PointOfSale", resourceCulture);
            }
        }

        public static string Points
        {
            get
            {
                return ResourceManager.GetString("Points", resourceCulture);
            }
        }

        public static string PointsAmount
        {
            get
            {
                return ResourceManager.GetString("PointsAmount", resourceCulture);
            }
        }

        public static string PointsCoupon
        {
            get
            {
                return ResourceManager.GetString("PointsCoupon", resourceCulture);
            }
        }

        public static string Polish
        {
            get
            {
                return ResourceManager.GetString("Polish", resourceCulture);
            }
        }

        public static string Port
        {
            get
            {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }

        public static string POSDevices
        {
            get
            {
                return ResourceManager.GetString("POSDevices", resourceCulture);
            }
        }

        public static string Position
        {
            get
            {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }

        public static string PreparingExcelData
        {
            get
            {
                return ResourceManager.GetString("PreparingExcelData", resourceCulture);
            }
        }

        public static string PreparingForNextReportStep
        {
            get
            {
                return ResourceManager.GetString("PreparingForNextReportStep", resourceCulture);
            }
        }

        public static string PreparingReport
        {
            get
            {
                return ResourceManager.GetString("PreparingReport", resourceCulture);
            }
        }

        public static string PressButtonScanCode
        {
            get
            {
                return ResourceManager.GetString("PressButtonScanCode", resourceCulture);
            }
        }

        public static string PressButtonScanCodeOrUseKey
        {
            get
            {
                return ResourceManager.GetString("PressButtonScanCodeOrUseKey", resourceCulture);
            }
        }

        public static string PressCancelTwiceToProceed
        {
            get
            {
                return ResourceManager.GetString("PressCancelTwiceToProceed", resourceCulture);
            }
        }

        public static string Preview
        {
            get
            {
                return ResourceManager.GetString("Preview", resourceCulture);
            }
        }

        public static string PreviewButton
        {
            get
            {
                return ResourceManager.GetString("PreviewButton", resourceCulture);
            }
        }

        public static string PreviewReceipt
        {
            get
            {
                return ResourceManager.GetString("PreviewReceipt", resourceCulture);
            }
        }

        public static string PreviewWindow
        {
            get
            {
                return ResourceManager.GetString("PreviewWindow", resourceCulture);
            }
        }

        public static string Previous
        {
            get
            {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }

        public static string Price
        {
            get
            {
                return ResourceManager.GetString("Price", resourceCulture);
            }
        }

        public static string Price_Weight
        {
            get
            {
                return ResourceManager.GetString("Price&Weight", resourceCulture);
            }
        }

        public static string PriceBarcodes
        {
            get
            {
                return ResourceManager.GetString("PriceBarcodes", resourceCulture);
            }
        }

        public static string PriceChange
        {
            get
            {
                return ResourceManager.GetString("PriceChange", resourceCulture);
            }
        }

        public static string PriceFile
        {
            get
            {
                return ResourceManager.GetString("PriceFile", resourceCulture);
            }
        }

        public static string PriceFrom
        {
            get
            {
                return ResourceManager.GetString("PriceFrom", resourceCulture);
            }
        }

        public static string PriceInquiry
        {
            get
            {
                return ResourceManager.GetString("PriceInquiry", resourceCulture);
            }
        }

        public static string PriceLevel
        {
            get
            {
                return ResourceManager.GetString("PriceLevel", resourceCulture);
            }
        }

        public static string PriceLevelForArticles
        {
            get
            {
                return ResourceManager.GetString("PriceLevelForArticles", resourceCulture);
            }
        }

        public static string PriceMargin
        {
            get
            {
                return ResourceManager.GetString("PriceMargin", resourceCulture);
            }
        }

        public static string PriceModified
        {
            get
            {
                return ResourceManager.GetString("PriceModified", resourceCulture);
            }
        }

        public static string PriceOfIngredient
        {
            get
            {
                return ResourceManager.GetString("PriceOfIngredient", resourceCulture);
            }
        }

        public static string PriceTo
        {
            get
            {
                return ResourceManager.GetString("PriceTo", resourceCulture);
            }
        }

        public static string Print
        {
            get
            {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }

        public static string Printallarticlesonallnotes
        {
            get
            {
                return ResourceManager.GetString("Printallarticlesonallnotes", resourceCulture);
            }
        }

        public static string PrintAllCashiersReportsQuestion
        {
            get
            {
                return ResourceManager.GetString("PrintAllCashiersReportsQuestion", resourceCulture);
            }
        }

        public static string PrintAllGiftcardsOnReport
        {
            get
            {
                return ResourceManager.GetString("PrintAllGiftcardsOnReport", resourceCulture);
            }
        }

        public static string PrintArticleTextOnKitchenMessage
        {
            get
            {
                return ResourceManager.GetString("PrintArticleTextOnKitchenMessage", resourceCulture);
            }
        }

        public static string PrintBalance
        {
            get
            {
                return ResourceManager.GetString("PrintBalance", resourceCulture);
            }
        }

        public static string PrintBarcode
        {
            get
            {
                return ResourceManager.GetString("PrintBarcode", resourceCulture);
            }
        }

        public static string PrintBarcodeNumber
        {
            get
            {
                return ResourceManager.GetString("PrintBarcodeNumber", resourceCulture);
            }
        }

        public static string PrintBarcodeOnInvoice
        {
            get
            {
                return ResourceManager.GetString("PrintBarcodeOnInvoice", resourceCulture);
            }
        }

        public static string Printbarcodeonkitchenprinter
        {
            get
            {
                return ResourceManager.GetString("Printbarcodeonkitchenprinter", resourceCulture);
            }
        }

        public static string PrintBarcodeOnReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintBarcodeOnReceipt", resourceCulture);
            }
        }

        public static string PrintButton
        {
            get
            {
                return ResourceManager.GetString("PrintButton", resourceCulture);
            }
        }

        public static string PrintCard
        {
            get
            {
                return ResourceManager.GetString("PrintCard", resourceCulture);
            }
        }

        public static string PrintCashierReportQuestion
        {
            get
            {
                return ResourceManager.GetString("PrintCashierReportQuestion", resourceCulture);
            }
        }

        public static string PrintCashRegisterInfo
        {
            get
            {
                return ResourceManager.GetString("PrintCashRegisterInfo", resourceCulture);
            }
        }

        public static string PrintCDOpenedReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintCDOpenedReceipt", resourceCulture);
            }
        }

        public static string PrintCloseBatchReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintCloseBatchReceipt", resourceCulture);
            }
        }

        public static string PrintCopy
        {
            get
            {
                return ResourceManager.GetString("PrintCopy", resourceCulture);
            }
        }

        public static string PrintCopyWithSignature
        {
            get
            {
                return ResourceManager.GetString("PrintCopyWithSignature", resourceCulture);
            }
        }

        public static string Printed
        {
            get
            {
                return ResourceManager.GetString("Printed", resourceCulture);
            }
        }

        public static string PrintedName
        {
            get
            {
                return ResourceManager.GetString("PrintedName", resourceCulture);
            }
        }

        public static string Printemptyrowsaftertext
        {
            get
            {
                return ResourceManager.GetString("Printemptyrowsaftertext", resourceCulture);
            }
        }

        public static string PrintEmptyRowsAfterText1
        {
            get
            {
                return ResourceManager.GetString("PrintEmptyRowsAfterText1", resourceCulture);
            }
        }

        public static string PrintEmptyRowsBeforeText
        {
            get
            {
                return ResourceManager.GetString("PrintEmptyRowsBeforeText", resourceCulture);
            }
        }

        public static string Printer
        {
            get
            {
                return ResourceManager.GetString("Printer", resourceCulture);
            }
        }

        public static string PrinterAutoCutterError
        {
            get
            {
                return ResourceManager.GetString("PrinterAutoCutterError", resourceCulture);
            }
        }

        public static string PrinterCoverOpened
        {
            get
            {
                return ResourceManager.GetString("PrinterCoverOpened", resourceCulture);
            }
        }

        public static string PrinterNotConfiguredOrUnknown
        {
            get
            {
                return ResourceManager.GetString("PrinterNotConfiguredOrUnknown", resourceCulture);
            }
        }

        public static string PrinterNotFoundError
        {
            get
            {
                return ResourceManager.GetString("PrinterNotFoundError", resourceCulture);
            }
        }

        public static string PrinterOffline
        {
            get
            {
                return ResourceManager.GetString("PrinterOffline", resourceCulture);
            }
        }

        public static string PrinterPaperOut
        {
            get
            {
                return ResourceManager.GetString("PrinterPaperOut", resourceCulture);
            }
        }

        public static string Printers
        {
            get
            {
                return ResourceManager.GetString("Printers", resourceCulture);
            }
        }

        public static string PrinterTimeout
        {
            get
            {
                return ResourceManager.GetString("PrinterTimeout", resourceCulture);
            }
        }

        public static string PrinterType_MatrixPrinter
        {
            get
            {
                return ResourceManager.GetString("PrinterType_MatrixPrinter", resourceCulture);
            }
        }

        public static string PrinterType_ThermalPrinter
        {
            get
            {
                return ResourceManager.GetString("PrinterType_ThermalPrinter", resourceCulture);
            }
        }

        public static string PrintExtraReceiptCopy
        {
            get
            {
                return ResourceManager.GetString("PrintExtraReceiptCopy", resourceCulture);
            }
        }

        public static string PrintGiftCard
        {
            get
            {
                return ResourceManager.GetString("PrintGiftCard", resourceCulture);
            }
        }

        public static string PrintHeaderAndFooterOnKitchenReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintHeaderAndFooterOnKitchenReceipt", resourceCulture);
            }
        }

        public static string Printing
        {
            get
            {
                return ResourceManager.GetString("Printing", resourceCulture);
            }
        }

        public static string PrintingCancelled
        {
            get
            {
                return ResourceManager.GetString("PrintingCancelled", resourceCulture);
            }
        }

        public static string PrintingCashierReports
        {
            get
            {
                return ResourceManager.GetString("PrintingCashierReports", resourceCulture);
            }
        }

        public static string PrintingDate
        {
            get
            {
                return ResourceManager.GetString("PrintingDate", resourceCulture);
            }
        }

        public static string PrintingFinished
        {
            get
            {
                return ResourceManager.GetString("PrintingFinished", resourceCulture);
            }
        }

        public static string PrintingNoteForTable
        {
            get
            {
                return ResourceManager.GetString("PrintingNoteForTable", resourceCulture);
            }
        }

        public static string PrintingSettings
        {
            get
            {
                return ResourceManager.GetString("PrintingSettings", resourceCulture);
            }
        }

        public static string PrintingSuccessQuestion
        {
            get
            {
                return ResourceManager.GetString("PrintingSuccessQuestion", resourceCulture);
            }
        }

        public static string PrintKitchenMessagesInSmallerHeight
        {
            get
            {
                return ResourceManager.GetString("PrintKitchenMessagesInSmallerHeight", resourceCulture);
            }
        }

        public static string PrintLabel
        {
            get
            {
                return ResourceManager.GetString("PrintLabel", resourceCulture);
            }
        }

        public static string PrintLabels
        {
            get
            {
                return ResourceManager.GetString("PrintLabels", resourceCulture);
            }
        }

        public static string PrintLastOneCopyReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintLastOneCopyReceipt", resourceCulture);
            }
        }

        public static string PrintListButton
        {
            get
            {
                return ResourceManager.GetString("PrintListButton", resourceCulture);
            }
        }

        public static string PrintNewVoucherIfNotEmpty
        {
            get
            {
                return ResourceManager.GetString("PrintNewVoucherIfNotEmpty", resourceCulture);
            }
        }

        public static string PrintNext
        {
            get
            {
                return ResourceManager.GetString("PrintNext", resourceCulture);
            }
        }

        public static string PrintNote
        {
            get
            {
                return ResourceManager.GetString("PrintNote", resourceCulture);
            }
        }

        public static string PrintOnlyGCsDigits
        {
            get
            {
                return ResourceManager.GetString("PrintOnlyGCsDigits", resourceCulture);
            }
        }

        public static string PrintOnlyMainArticle
        {
            get
            {
                return ResourceManager.GetString("PrintOnlyMainArticle", resourceCulture);
            }
        }

        public static string PrintOnReceiptPrinterButton
        {
            get
            {
                return ResourceManager.GetString("PrintOnReceiptPrinterButton", resourceCulture);
            }
        }

        public static string PrintOnWindowsPrinterButton
        {
            get
            {
                return ResourceManager.GetString("PrintOnWindowsPrinterButton", resourceCulture);
            }
        }

        public static string PrintPLUOnInvoice
        {
            get
            {
                return ResourceManager.GetString("PrintPLUOnInvoice", resourceCulture);
            }
        }

        public static string PrintPLUonkitchenote
        {
            get
            {
                return ResourceManager.GetString("PrintPLUonkitchenote", resourceCulture);
            }
        }

        public static string PrintPLUOnReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintPLUOnReceipt", resourceCulture);
            }
        }

        public static string PrintpriceonKitchenNote
        {
            get
            {
                return ResourceManager.GetString("PrintpriceonKitchenNote", resourceCulture);
            }
        }

        public static string PrintProducerBarcodeOnReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintProducerBarcodeOnReceipt", resourceCulture);
            }
        }

        public static string PrintReceiptAgainQuestion
        {
            get
            {
                return ResourceManager.GetString("PrintReceiptAgainQuestion", resourceCulture);
            }
        }

        public static string PrintReceiptLaterFull
        {
            get
            {
                return ResourceManager.GetString("PrintReceiptLaterFull", resourceCulture);
            }
        }

        public static string PrintreceiptonA4printer
        {
            get
            {
                return ResourceManager.GetString("PrintreceiptonA4printer", resourceCulture);
            }
        }

        public static string PrintReportCopy
        {
            get
            {
                return ResourceManager.GetString("PrintReportCopy", resourceCulture);
            }
        }

        public static string PrintSaldoReceipt
        {
            get
            {
                return ResourceManager.GetString("PrintSaldoReceipt", resourceCulture);
            }
        }

        public static string PrintSignatureOnRefund
        {
            get
            {
                return ResourceManager.GetString("PrintSignatureOnRefund", resourceCulture);
            }
        }

        public static string PrintToOrderNumber
        {
            get
            {
                return ResourceManager.GetString("PrintToOrderNumber", resourceCulture);
            }
        }

        public static string PrintWithKitchenPrinter
        {
            get
            {
                return ResourceManager.GetString("PrintWithKitchenPrinter", resourceCulture);
            }
        }

        public static string PrivacyPolicy
        {
            get
            {
                return ResourceManager.GetString("PrivacyPolicy", resourceCulture);
            }
        }

        public static string ProblemsOccurredRestoringDatabase
        {
            get
            {
                return ResourceManager.GetString("ProblemsOccurredRestoringDatabase", resourceCulture);
            }
        }

        public static string Producer
        {
            get
            {
                return ResourceManager.GetString("Producer", resourceCulture);
            }
        }

        public static string ProducerBarcode
        {
            get
            {
                return ResourceManager.GetString("ProducerBarcode", resourceCulture);
            }
        }

        public static string ProducerBarcodeShort
        {
            get
            {
                return ResourceManager.GetString("ProducerBarcodeShort", resourceCulture);
            }
        }

        public static string ProducerId
        {
            get
            {
                return ResourceManager.GetString("ProducerId", resourceCulture);
            }
        }

        public static string Producers
        {
            get
            {
                return ResourceManager.GetString("Producers", resourceCulture);
            }
        }

        public static string Profile
        {
            get
            {
                return ResourceManager.GetString("Profile", resourceCulture);
            }
        }

        public static string Profit
        {
            get
            {
                return ResourceManager.GetString("Profit", resourceCulture);
            }
        }

        public static string Proforma
        {
            get
            {
                return ResourceManager.GetString("Proforma", resourceCulture);
            }
        }

        public static string ProhibitAutomaticDiscount
        {
            get
            {
                return ResourceManager.GetString("ProhibitAutomaticDiscount", resourceCulture);
            }
        }

        public static string Promotion
        {
            get
            {
                return ResourceManager.GetString("Promotion", resourceCulture);
            }
        }

        public static string Provider
        {
            get
            {
                return ResourceManager.GetString("Provider", resourceCulture);
            }
        }

        public static string ProviderId
        {
            get
            {
                return ResourceManager.GetString("ProviderId", resourceCulture);
            }
        }

        public static string Purchase
        {
            get
            {
                return ResourceManager.GetString("Purchase", resourceCulture);
            }
        }

        public static string PurchaseAccepted
        {
            get
            {
                return ResourceManager.GetString("PurchaseAccepted", resourceCulture);
            }
        }

        public static string PurchaseCancelled
        {
            get
            {
                return ResourceManager.GetString("PurchaseCancelled", resourceCulture);
            }
        }

        public static string PurchaseErrorFor
        {
            get
            {
                return ResourceManager.GetString("PurchaseErrorFor", resourceCulture);
            }
        }

        public static string PurchaseFinished
        {
            get
            {
                return ResourceManager.GetString("PurchaseFinished", resourceCulture);
            }
        }

        public static string PurchaseNotAllowed
        {
            get
            {
                return ResourceManager.GetString("PurchaseNotAllowed", resourceCulture);
            }
        }

        public static string QtyOfGuests
        {
            get
            {
                return ResourceManager.GetString("QtyOfGuests", resourceCulture);
            }
        }

        public static string Quantity
        {
            get
            {
                return ResourceManager.GetString("Quantity", resourceCulture);
            }
        }

        public static string QuantityInPack
        {
            get
            {
                return ResourceManager.GetString("QuantityInPack", resourceCulture);
            }
        }

        public static string Question
        {
            get
            {
                return ResourceManager.GetString("Question", resourceCulture);
            }
        }

        public static string QuestionYesOrNo
        {
            get
            {
                return ResourceManager.GetString("QuestionYesOrNo", resourceCulture);
            }
        }

        public static string QuickFinalize
        {
            get
            {
                return ResourceManager.GetString("QuickFinalize", resourceCulture);
            }
        }

        public static string QuickScan
        {
            get
            {
                return ResourceManager.GetString("QuickScan", resourceCulture);
            }
        }

        public static string QuickScanConfig
        {
            get
            {
                return ResourceManager.GetString("QuickScanConfig", resourceCulture);
            }
        }

        public static string RandomBarcode
        {
            get
            {
                return ResourceManager.GetString("RandomBarcode", resourceCulture);
            }
        }

        public static string RandomBarcodeTemplate
        {
            get
            {
                return ResourceManager.GetString("RandomBarcodeTemplate", resourceCulture);
            }
        }

        public static string Range
        {
            get
            {
                return ResourceManager.GetString("Range", resourceCulture);
            }
        }

        public static string Rate
        {
            get
            {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }

        public static string RAW
        {
            get
            {
                return ResourceManager.GetString("RAW", resourceCulture);
            }
        }

        public static string Reactivate
        {
            get
            {
                return ResourceManager.GetString("Reactivate", resourceCulture);
            }
        }

        public static string ReactivateDNQuestion
        {
            get
            {
                return ResourceManager.GetString("ReactivateDNQuestion", resourceCulture);
            }
        }

        public static string ReactiveMsg
        {
            get
            {
                return ResourceManager.GetString("ReactiveMsg", resourceCulture);
            }
        }

        public static string Ready
        {
            get
            {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }

        public static string Reason
        {
            get
            {
                return ResourceManager.GetString("Reason", resourceCulture);
            }
        }

        public static string RebootRequiredInfo
        {
            get
            {
                return ResourceManager.GetString("RebootRequiredInfo", resourceCulture);
            }
        }

        public static string RecallTable
        {
            get
            {
                return ResourceManager.GetString("RecallTable", resourceCulture);
            }
        }

        public static string Receipt
        {
            get
            {
                return ResourceManager.GetString("Receipt", resourceCulture);
            }
        }

        public static string ReceiptAlreadyHasAssignedCustomer
        {
            get
            {
                return ResourceManager.GetString("ReceiptAlreadyHasAssignedCustomer", resourceCulture);
            }
        }

        public static string ReceiptAmount
        {
            get
            {
                return ResourceManager.GetString("ReceiptAmount", resourceCulture);
            }
        }

        public static string ReceiptCantBeModified
        {
            get
            {
                return ResourceManager.GetString("ReceiptCantBeModified", resourceCulture);
            }
        }

        public static string ReceiptConfiguration
        {
            get
            {
                return ResourceManager.GetString("ReceiptConfiguration", resourceCulture);
            }
        }

        public static string ReceiptCopy
        {
            get
            {
                return ResourceManager.GetString("ReceiptCopy", resourceCulture);
            }
        }

        public static string ReceiptCopyTableOccupied
        {
            get
            {
                return ResourceManager.GetString("ReceiptCopyTableOccupied", resourceCulture);
            }
        }

        public static string ReceiptCounters
        {
            get
            {
                return ResourceManager.GetString("ReceiptCounters", resourceCulture);
            }
        }

        public static string ReceiptFooter
        {
            get
            {
                return ResourceManager.GetString("ReceiptFooter", resourceCulture);
            }
        }

        public static string ReceiptFor
        {
            get
            {
                return ResourceManager.GetString("ReceiptFor", resourceCulture);
            }
        }

        public static string ReceiptHeader
        {
            get
            {
                return ResourceManager.GetString("ReceiptHeader", resourceCulture);
            }
        }

        public static string ReceiptIsNotFinalized
        {
            get
            {
                return ResourceManager.GetString("ReceiptIsNotFinalized", resourceCulture);
            }
        }

        public static string ReceiptModeOver
        {
            get
            {
                return ResourceManager.GetString("ReceiptModeOver", resourceCulture);
            }
        }

        public static string ReceiptNotExist
        {
            get
            {
                return ResourceManager.GetString("ReceiptNotExist", resourceCulture);
            }
        }

        public static string ReceiptNotExistsForTable
        {
            get
            {
                return ResourceManager.GetString("ReceiptNotExistsForTable", resourceCulture);
            }
        }

        public static string ReceiptNotFoundFor
        {
            get
            {
                return ResourceManager.GetString("ReceiptNotFoundFor", resourceCulture);
            }
        }

        public static string ReceiptNr
        {
            get
            {
                return ResourceManager.GetString("ReceiptNr", resourceCulture);
            }
        }

        public static string ReceiptPercent
        {
            get
            {
                return ResourceManager.GetString("ReceiptPercent", resourceCulture);
            }
        }

        public static string ReceiptPreview
        {
            get
            {
                return ResourceManager.GetString("ReceiptPreview", resourceCulture);
            }
        }

        public static string ReceiptPrinter
        {
            get
            {
                return ResourceManager.GetString("ReceiptPrinter", resourceCulture);
            }
        }

        public static string ReceiptPrinterNotConfigured
        {
            get
            {
                return ResourceManager.GetString("ReceiptPrinterNotConfigured", resourceCulture);
            }
        }

        public static string ReceiptPrintTimeBarcode
        {
            get
            {
                return ResourceManager.GetString("ReceiptPrintTimeBarcode", resourceCulture);
            }
        }

        public static string Receipts
        {
            get
            {
                return ResourceManager.GetString("Receipts", resourceCulture);
            }
        }

        public static string ReceiptsCount
        {
            get
            {
                return ResourceManager.GetString("ReceiptsCount", resourceCulture);
            }
        }

        public static string ReceiptsDetails
        {
            get
            {
                return ResourceManager.GetString("ReceiptsDetails", resourceCulture);
            }
        }

        public static string ReceiptSettings
        {
            get
            {
                return ResourceManager.GetString("ReceiptSettings", resourceCulture);
            }
        }

        public static string ReceiptsIssued
        {
            get
            {
                return ResourceManager.GetString("ReceiptsIssued", resourceCulture);
            }
        }

        public static string ReceiptsSynchronization
        {
            get
            {
                return ResourceManager.GetString("ReceiptsSynchronization", resourceCulture);
            }
        }

        public static string ReceiptTax
        {
            get
            {
                return ResourceManager.GetString("ReceiptTax", resourceCulture);
            }
        }

        public static string ReceiptText
        {
            get
            {
                return ResourceManager.GetString("ReceiptText", resourceCulture);
            }
        }

        public static string ReceiptTimeBarcode
        {
            get
            {
                return ResourceManager.GetString("ReceiptTimeBarcode", resourceCulture);
            }
        }

        public static string ReceiptTotal
        {
            get
            {
                return ResourceManager.GetString("ReceiptTotal", resourceCulture);
            }
        }

        public static string ReceiptType
        {
            get
            {
                return ResourceManager.GetString("ReceiptType", resourceCulture);
            }
        }

        public static string ReceiptValue
        {
            get
            {
                return ResourceManager.GetString("ReceiptValue", resourceCulture);
            }
        }

        public static string ReceiptWontBeParked
        {
            get
            {
                return ResourceManager.GetString("ReceiptWontBeParked", resourceCulture);
            }
        }

        public static string Received
        {
            get
            {
                return ResourceManager.GetString("Received", resourceCulture);
            }
        }

        public static string Receiver
        {
            get
            {
                return ResourceManager.GetString("Receiver", resourceCulture);
            }
        }

        public static string RecommendedBrutto
        {
            get
            {
                return ResourceManager.GetString("RecommendedBrutto", resourceCulture);
            }
        }

        public static string RedButton
        {
            get
            {
                return ResourceManager.GetString("RedButton", resourceCulture);
            }
        }

        public static string Reference
        {
            get
            {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }

        public static string ReferenceShort
        {
            get
            {
                return ResourceManager.GetString("ReferenceShort", resourceCulture);
            }
        }

        public static string Referral
        {
            get
            {
                return ResourceManager.GetString("Referral", resourceCulture);
            }
        }

        public static string ReferralSent
        {
            get
            {
                return ResourceManager.GetString("ReferralSent", resourceCulture);
            }
        }

        public static string RefNr
        {
            get
            {
                return ResourceManager.GetString("RefNr", resourceCulture);
            }
        }

        public static string Refresh
        {
            get
            {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }

        public static string RefreshButton
        {
            get
            {
                return ResourceManager.GetString("RefreshButton", resourceCulture);
            }
        }

        public static string Refund
        {
            get
            {
                return ResourceManager.GetString("Refund", resourceCulture);
            }
        }

        public static string RefundAmount
        {
            get
            {
                return ResourceManager.GetString("RefundAmount", resourceCulture);
            }
        }

        public static string RefundErrorFor
        {
            get
            {
                return ResourceManager.GetString("RefundErrorFor", resourceCulture);
            }
        }

        public static string RefundNotAllowed
        {
            get
            {
                return ResourceManager.GetString("RefundNotAllowed", resourceCulture);
            }
        }

        public static string RefundNotAllowedOnTable
        {
            get
            {
                return ResourceManager.GetString("RefundNotAllowedOnTable", resourceCulture);
            }
        }

        public static string RefundOnSameCashier
        {
            get
            {
                return ResourceManager.GetString("RefundOnSameCashier", resourceCulture);
            }
        }

        public static string RefundReceiptConfirm
        {
            get
            {
                return ResourceManager.GetString("RefundReceiptConfirm", resourceCulture);
            }
        }

        public static string Refunds
        {
            get
            {
                return ResourceManager.GetString("Refunds", resourceCulture);
            }
        }

        public static string Register
        {
            get
            {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }

        public static string RegisterDevice
        {
            get
            {
                return ResourceManager.GetString("RegisterDevice", resourceCulture);
            }
        }

        public static string RegisteredFor
        {
            get
            {
                return ResourceManager.GetString("RegisteredFor", resourceCulture);
            }
        }

        public static string RegisterForm
        {
            get
            {
                return ResourceManager.GetString("RegisterForm", resourceCulture);
            }
        }

        public static string RejectedOperations
        {
            get
            {
                return ResourceManager.GetString("RejectedOperations", resourceCulture);
            }
        }

        public static string RelativePrice
        {
            get
            {
                return ResourceManager.GetString("RelativePrice", resourceCulture);
            }
        }

        public static string RelaySwitchDrawn
        {
            get
            {
                return ResourceManager.GetString("RelaySwitchDrawn", resourceCulture);
            }
        }

        public static string ReleaseNotes
        {
            get
            {
                return ResourceManager.GetString("ReleaseNotes", resourceCulture);
            }
        }

        public static string ReloadImageCache
        {
            get
            {
                return ResourceManager.GetString("ReloadImageCache", resourceCulture);
            }
        }

        public static string ReloadingSettings
        {
            get
            {
                return ResourceManager.GetString("ReloadingSettings", resourceCulture);
            }
        }

        public static string ReloadSettings
        {
            get
            {
                return ResourceManager.GetString("ReloadSettings", resourceCulture);
            }
        }

        public static string ReloadSettingsFailed
        {
            get
            {
                return ResourceManager.GetString("ReloadSettingsFailed", resourceCulture);
            }
        }

        public static string RememberCLState
        {
            get
            {
                return ResourceManager.GetString("RememberCLState", resourceCulture);
            }
        }

        public static string RemoteSupport
        {
            get
            {
                return ResourceManager.GetString("RemoteSupport", resourceCulture);
            }
        }

        public static string Remove
        {
            get
            {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }

        public static string RemoveArticle
        {
            get
            {
                return ResourceManager.GetString("RemoveArticle", resourceCulture);
            }
        }

        public static string Removearticleoptions
        {
            get
            {
                return ResourceManager.GetString("Removearticleoptions", resourceCulture);
            }
        }

        public static string RemoveButton
        {
            get
            {
                return ResourceManager.GetString("RemoveButton", resourceCulture);
            }
        }

        public static string RemoveCCMessage
        {
            get
            {
                return ResourceManager.GetString("RemoveCCMessage", resourceCulture);
            }
        }

        public static string RemoveCode
        {
            get
            {
                return ResourceManager.GetString("RemoveCode", resourceCulture);
            }
        }

        public static string RemoveCondiment
        {
            get
            {
                return ResourceManager.GetString("RemoveCondiment", resourceCulture);
            }
        }

        public static string RemoveConnectedStockArticle
        {
            get
            {
                return ResourceManager.GetString("RemoveConnectedStockArticle", resourceCulture);
            }
        }

        public static string Removed
        {
            get
            {
                return ResourceManager.GetString("Removed", resourceCulture);
            }
        }

        public static string RemoveGroup
        {
            get
            {
                return ResourceManager.GetString("RemoveGroup", resourceCulture);
            }
        }

        public static string RemoveIngredient
        {
            get
            {
                return ResourceManager.GetString("RemoveIngredient", resourceCulture);
            }
        }

        public static string RemoveLevel
        {
            get
            {
                return ResourceManager.GetString("RemoveLevel", resourceCulture);
            }
        }

        public static string RemoveNegativeArticlesToSaveTable
        {
            get
            {
                return ResourceManager.GetString("RemoveNegativeArticlesToSaveTable", resourceCulture);
            }
        }

        public static string Removing
        {
            get
            {
                return ResourceManager.GetString("Removing", resourceCulture);
            }
        }

        public static string RemovingArticle
        {
            get
            {
                return ResourceManager.GetString("RemovingArticle", resourceCulture);
            }
        }

        public static string RemovingCorrections
        {
            get
            {
                return ResourceManager.GetString("RemovingCorrections", resourceCulture);
            }
        }

        public static string RemovingMoneyLogs
        {
            get
            {
                return ResourceManager.GetString("RemovingMoneyLogs", resourceCulture);
            }
        }

        public static string RemovingPayment
        {
            get
            {
                return ResourceManager.GetString("RemovingPayment", resourceCulture);
            }
        }
    }
}
