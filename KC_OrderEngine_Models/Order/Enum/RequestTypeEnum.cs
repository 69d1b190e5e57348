namespace KC_OrderEngine_Models.Order.Enum
{
    /// <summary>
    /// The 22 request kinds. Each kind is named three ways, all aliases of one value: the engine's
    /// dispatcher name, the verification name and the request builder name, in that order. The
    /// values are stored with the request history, so they must not change.
    /// </summary>
    public enum RequestTypeEnum
    {
        InitializeOrder = 1, Initialise = 1, InitOrderVm = 1,
        InitializeOrderAdditional = 2, InitialiseForExistingOrder = 2, InitializeOrderAdditonalVm = 2,
        CreateNewReceipt = 3, AddNewReceipt = 3, NewReceipt = 3,
        NavigateToChosenMenuType = 4, ChooseMenuType = 4, ChooseMenu = 4,
        ChooseCategoryFromParentCategory = 5, ChooseCategory = 5,
        ChooseItemFromCategory = 6, ChooseCategoryItem = 6,
        ChooseItemFromPromotion = 7, ChoosePromotionItem = 7,
        ChooseItemFromGiftcard = 8, ChooseGiftCard = 8, ChooseGiftcardItem = 8,
        SelectItemFromLevel = 9, LevelChoosing_ChooseCurrent = 9, SelectLevelItem = 9,
        DeselectItemFromLevel = 10, LevelChoosing_DeselectCurrent = 10, DeselectLevelItem = 10,
        ChooseNextLevel = 11, LevelChoosing_ChooseNextLevel = 11,
        ChoosePreviousLevel = 12, LevelChoosing_ChoosePreviousLevel = 12,
        CustomNavigationAction = 13, LevelChoosing_ChoosePathLevel = 13, ChooseCustomLevel = 13,
        FinishCustomizationInLevel = 14, LevelChoosing_AcceptArticleLvl = 14, AcceptLevelItemOptions = 14,
        CancelCustomizationInLevel = 15, LevelChoosing_ResetLevelItemWithParent = 15, CancelParentItemOptions = 15,
        EditCustomizationInLevel = 16, EditBasketItem = 16, EditParentItem = 16,
        SelectItemFromBasket = 17, Ritem_SelectCurrent = 17, SelectCurrentBasketItem = 17,
        RemoveItemFromBasket = 18, Ritem_Remove = 18, RemoveCurrentBasketItem = 18,
        ChangeQuantityItemFromBasket = 19, Ritem_Increment = 19, IncrementBasketItem = 19,
        ChangeQuantityItemFromBasketReverse = 20, Ritem_Decrement = 20, DecrementBasketItem = 20,
        AddMessageModifierFromBasket = 21, Ritem_Modifier_AddItem = 21, AddKitchenMessage = 21,
        RemoveMessageModifierFromBasket = 22, Ritem_Modifier_RemoveItem = 22, RemoveKitchenMessage = 22
    }
}
