/*
 * Decides whether a request may run against an order view model, without changing any state.
 * VerifyRequest first checks the order, both menus, initialisation and the basket. It then passes
 * the navigation path's menu state, its menu type state and the request type to
 * IsActionAllowedForCurrentVmState. That method works as a table in switch form: each request type
 * is allowed only in listed browsing states, and some also need a given menu type. Every outcome
 * is a BasicOperationResultVm holding a success flag and a message, and successes carry an empty
 * message.
 */
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models.OperationResults;
using System;
using System.Collections.Generic;

namespace KC_OrderEngine.OrderEngineHelpers
{
    /// <summary>
    /// Holds no fields, so both checks depend only on their arguments.
    /// </summary>
    public class OrderEngine_Veryfication
    {
        /// <summary>
        /// The checks run in order: nulls first, then initialisation, then basket contents, then
        /// the state table. A CreatedAt of DateTime.MinValue.Ticks marks an order that has not been
        /// initialised. Only the two initialise requests are accepted before that. CreateNewReceipt
        /// is also allowed on an empty basket.
        /// </summary>
        internal BasicOperationResultVm VerifyRequest(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            // The order of these checks matters. InitializeOrder is the only request that may pass
            // with a null CurrentOrder, and the later checks that read CurrentOrder skip it by
            // short-circuit on their type tests. InitializeOrderAdditional still needs an existing
            // CurrentOrder.
            if (orderMvvm == null)
                return new BasicOperationResultVm(false, "Given order is null!");
            else if (orderMvvm.CurrentOrder == null && orderRequest.Type  != RequestTypeEnum.InitializeOrder)
                return new BasicOperationResultVm(false, "Given order is null!");
            else if (orderMvvm.StandardMenuVm == null)
                return new BasicOperationResultVm(false, "Standard Menu is null!");
            else if (orderMvvm.PromotionMenuVm == null)
                return new BasicOperationResultVm(false, "Promotion Menu is null!");
            else if (orderRequest.Type != RequestTypeEnum.InitializeOrder && orderRequest.Type != RequestTypeEnum.InitializeOrderAdditional && orderMvvm.CurrentOrder.CreatedAt  == DateTime.MinValue.Ticks)
                return new BasicOperationResultVm(false, "Order has not been initialized yet! Use INIT orderRequest");
            else if (orderRequest.Type != RequestTypeEnum.InitializeOrder && orderRequest.Type != RequestTypeEnum.InitializeOrderAdditional && orderRequest.Type != RequestTypeEnum.CreateNewReceipt && (orderMvvm.CurrentOrder.OrderBasket == null || orderMvvm.CurrentOrder.OrderBasket.Count == 0))
                return new BasicOperationResultVm(false, "Order doesn't have any receipt!");
            else if ((orderRequest.Type == RequestTypeEnum.InitializeOrder || orderRequest.Type == RequestTypeEnum.InitializeOrderAdditional) && orderMvvm.CurrentNavigationPath == null)
                return new BasicOperationResultVm(true, "");

            // Every request that reaches this point needs CurrentNavigationPath set, and its two
            // states choose the row of the table.
            return IsActionAllowedForCurrentVmState(
                orderMvvm.CurrentNavigationPath.MenuNav_MenuState,
                orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState,
                orderRequest.Type);
        }
        /// <summary>
        /// Each case returns success with an empty message or failure with a fixed reason for that
        /// request type. Only the browsing state and menu type decide the outcome.
        /// </summary>
        internal BasicOperationResultVm IsActionAllowedForCurrentVmState(OrderMvvmMenuStateEnum currentBrowsingState, OrderMvvmMenuTypeStateEnum currentMenuTypeState, RequestTypeEnum actionType)
        {
            // The three level states, one per level type, in which most level requests are
            // allowed.
            List<OrderMvvmMenuStateEnum> levelMenuGroup = new List<OrderMvvmMenuStateEnum> { OrderMvvmMenuStateEnum.ExtraComponentChoice, OrderMvvmMenuStateEnum.ComponentChoice, OrderMvvmMenuStateEnum.RemoveExtraIngredientComponent };

            switch (actionType)
            {
                // Both initialise requests need an order not initialised yet, with no menu type
                // chosen, so a second initialisation is refused.
                case RequestTypeEnum.InitializeOrder:
                    // Both states must still be untouched, so NotInitialized with StandardMenu
                    // already chosen is refused.
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.NotInitialized || currentMenuTypeState != OrderMvvmMenuTypeStateEnum.NotChosen)
                        return new BasicOperationResultVm(false, "Order VM is already initialized!");
                    else
                        return new BasicOperationResultVm(true, "");
                // Uses the same rule as InitializeOrder.
                case RequestTypeEnum.InitializeOrderAdditional:
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.NotInitialized || currentMenuTypeState != OrderMvvmMenuTypeStateEnum.NotChosen)
                        return new BasicOperationResultVm(false, "Order VM is already initialized!");
                    else
                        return new BasicOperationResultVm(true, "");

                case RequestTypeEnum.CreateNewReceipt:
                    // Only the browsing state is checked, so a receipt may be created under any
                    // menu type.
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "New receipt Creating is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");
                case RequestTypeEnum.ChooseMenuType:
                    // The menu type can be switched from Browse whatever type is current,
                    // including NotChosen.
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "Choose menu type is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");
                // Category and category item choices need Browse together with the standard menu.
                case RequestTypeEnum.ChooseCategory:
                    // Both parts must match, so Browse under PromotionMenu, or a level state under
                    // StandardMenu, is refused.
                    if (currentBrowsingState == OrderMvvmMenuStateEnum.Browse && currentMenuTypeState == OrderMvvmMenuTypeStateEnum.StandardMenu)
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Choosing category is allowed only in Browse State from Menu Standard!");
                case RequestTypeEnum.ChooseCategoryItem:
                    if (currentBrowsingState == OrderMvvmMenuStateEnum.Browse && currentMenuTypeState == OrderMvvmMenuTypeStateEnum.StandardMenu)
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Choosing category item is allowed only in Browse State from Menu Standard!");
                // Promotion items need Browse together with the promotion menu.
                case RequestTypeEnum.ChoosePromotionItem:
                    // The menu type alone is not enough; PromotionMenu in a level state is
                    // refused.
                    if (currentBrowsingState == OrderMvvmMenuStateEnum.Browse && currentMenuTypeState == OrderMvvmMenuTypeStateEnum.PromotionMenu)
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Choosing promotion item is allowed only in Browse State from Menu Promotion!");
                // Gift cards need Browse together with the gift card menu.
                case RequestTypeEnum.ChooseGiftcardItem:
                    // Browse under StandardMenu or PromotionMenu is refused here.
                    if (currentBrowsingState == OrderMvvmMenuStateEnum.Browse && currentMenuTypeState == OrderMvvmMenuTypeStateEnum.GiftcardMenu)
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Choosing giftcard is allowed only in Browse State from Menu Food Giftcard!");

                // Unlike the other level actions, choosing an item leaves out the ingredient
                // level state, as ingredient levels take no choices.
                case RequestTypeEnum.SelectLevelItem:
                    if (currentBrowsingState == OrderMvvmMenuStateEnum.ComponentChoice || currentBrowsingState == OrderMvvmMenuStateEnum.ExtraComponentChoice)
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Selecting current level item is allowed only in Level choosing state (condiment/addon)!");

                case RequestTypeEnum.DeselectLevelItem:
                    // Deselecting is allowed in all three level states, including the ingredient
                    // level where SelectLevelItem is refused.
                    if (levelMenuGroup.Contains(currentBrowsingState))
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Deselecting current level item is allowed only in Level choosing state!!");

                // Level navigation and the accept and cancel actions below share one rule. They
                // check only whether the browsing state is in levelMenuGroup and ignore the menu
                // type.
                case RequestTypeEnum.ChooseNextLevel:
                    if (levelMenuGroup.Contains(currentBrowsingState))
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Changing to next level is allowed only in Level choosing state!");
                case RequestTypeEnum.ChoosePreviousLevel:
                    if (levelMenuGroup.Contains(currentBrowsingState))
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Changing to previous level is allowed only in Level choosing state!");
                case RequestTypeEnum.ChooseCustomLevel:
                    if (levelMenuGroup.Contains(currentBrowsingState))
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "Changing to custom level is allowed only in Level choosing state!");
                // Like the navigation cases, accept and cancel are refused in Browse and
                // NotInitialized.
                case RequestTypeEnum.AcceptParentItemOptions:
                    if (levelMenuGroup.Contains(currentBrowsingState))
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "accepting article level items is allowed only in Level choosing state!");
                case RequestTypeEnum.CancelParentItemOptions:
                    if (levelMenuGroup.Contains(currentBrowsingState))
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "canceling article level items with parent is allowed only in Level choosing state!");

                case RequestTypeEnum.EditParentItem:
                    // Editing starts only from Browse, the opposite of the level actions above.
                    if (currentBrowsingState == OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(true, "");
                    else
                        return new BasicOperationResultVm(false, "choosing item to edit is allowed only in Browse state!");

                case RequestTypeEnum.SelectCurrentBasketItem:
                    // The basket item actions (select, remove, increment and decrement) all need
                    // Browse and ignore the menu type.
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "Selecting current basket item is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");
                case RequestTypeEnum.RemoveCurrentBasketItem:
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "Removing current basket item is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");
                case RequestTypeEnum.IncrementBasketItem:
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "Incrementing current basket item is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");
                case RequestTypeEnum.DecrementBasketItem:
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "Decrementing current basket item is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");

                case RequestTypeEnum.AddKitchenMessage:
                    // Adding and removing kitchen messages follow the same Browse-only rule.
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "Adding modifier item is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");
                case RequestTypeEnum.RemoveKitchenMessage:
                    if (currentBrowsingState != OrderMvvmMenuStateEnum.Browse)
                        return new BasicOperationResultVm(false, "Removing modifier item is allowed only in Browse State!");
                    else
                        return new BasicOperationResultVm(true, "");

                default:
                    // Any RequestTypeEnum value without a case above is refused with this message.
                    return new BasicOperationResultVm(false, "Action does not exist!");
            }
        }
    }
}
