namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// Gift card on sale; a LoadedMoney other than null or zero makes it a funded gift card.
    /// </summary>
    public class GiftcardItemVm
    {
        public string Id { get; set; }
        public decimal? LoadedMoney { get; set; }
    }
}
