namespace Logic.Models.Enums
{
    /// <summary>
    /// Values 6 to 9 are unused; ERROR sits apart at 10.
    /// </summary>
    public enum BrandOperationStatusEnum
    {
        PENDING_FROM_POS = 1,
        PENDING_FROM_CUSTOMER = 2,
        CREATED = 3,
        CANCELLED = 4,
        REFUNDED = 5,
        ERROR = 10
    }
}
