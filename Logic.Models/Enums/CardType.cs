namespace Logic.Models.Enums
{
    /// <summary>
    /// Values start at 1, so zero matches no card type.
    /// </summary>
    public enum CardType
    {
        MasterCard = 1,
        Visa = 2
    }
}
