namespace Logic.Models.Enums
{
    /// <summary>
    /// None is 999, kept apart from the real choices 1 to 6.
    /// </summary>
    public enum HistoryItemAlertResponseEnum
    {
        Cancel = 1,
        ShowReceiptBasket = 2,
        ShowPrintedReceipt = 3,
        RepeatOrder = 4,
        EmailReceipt = 5,
        OrderSummary = 6,
        None = 999
    }
}
