namespace Logic.Models.Enums
{
    /// <summary>
    /// Numbering has gaps at 6, 7 and 10; values are explicit, so inserting members never renumbers
    /// the existing ones.
    /// </summary>
    public enum IconTypeEnum
    {
        ApplicationLogo = 1,
        ArrowRight = 2,
        BackIcon = 3,
        BasketClear = 4,
        Close = 5,
        Search = 8,
        Slider = 9,
        NorteFenLogo = 11,
        GiftCard = 12,
        News = 13,
        Promotions = 14,
        Points = 15,
        OrderFood = 16,
        MenuPdf = 17,
        SuccessfullyViewClose = 18,
    }
}
