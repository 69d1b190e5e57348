namespace Logic.Models.Enums
{
    /// <summary>
    /// 6 is unused; values are explicit, so an absent 6 matches no member.
    /// </summary>
    public enum RedeemTypeEnum
    {
        GIFTCARD_ARTICLE = 1,
        GIFTCARD_MONEY = 2,
        ACCOUNT_DEFAULT_FOR_MONEY= 3,
        GIFTCARD_OPEN_PRICE_MONEY=4,
        COUPON_MONEY = 5,
        COUPON_ARTICLE = 7
    }
}
