namespace Logic.Models.Enums
{
    /// <summary>
    /// Values start at 1, so zero matches no source.
    /// </summary>
    public enum TopUpSourceTypeEnum
    {
        REAL_MONEY = 1,
        POINTS = 2,
        TRANSFER_OTHER_CUSTOMER = 3
    }
}
