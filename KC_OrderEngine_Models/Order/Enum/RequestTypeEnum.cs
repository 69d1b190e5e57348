namespace KC_OrderEngine_Models.Order.Enum
{
    /// <summary>
    /// The 22 request kinds the order engine handles, one name each. The values are stored with
    /// the request history, so they must not change.
    /// </summary>
    public enum RequestTypeEnum
    {
        InitializeOrder = 1,
        /// <summary>Starts an order that continues an earlier one (its id in the body).</summary>
        InitializeOrderAdditional = 2,
        CreateNewReceipt = 3,
        ChooseMenuType = 4,
        ChooseCategory = 5,
        ChooseCategoryItem = 6,
        ChoosePromotionItem = 7,
        ChooseGiftcardItem = 8,
        SelectLevelItem = 9,
        DeselectLevelItem = 10,
        ChooseNextLevel = 11,
        ChoosePreviousLevel = 12,
        ChooseCustomLevel = 13,
        /// <summary>Verifies the composed item's chosen options and puts it in the basket.</summary>
        AcceptParentItemOptions = 14,
        CancelParentItemOptions = 15,
        /// <summary>Reopens the options of the selected basket item.</summary>
        EditParentItem = 16,
        SelectCurrentBasketItem = 17,
        RemoveCurrentBasketItem = 18,
        IncrementBasketItem = 19,
        DecrementBasketItem = 20,
        AddKitchenMessage = 21,
        RemoveKitchenMessage = 22
    }
}
