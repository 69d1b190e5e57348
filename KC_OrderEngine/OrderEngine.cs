/*
 * Builds an order by replaying a list of requests against shared menu data. CreateOrder puts the
 * three menus and a new Order_Vm into one Order_Mvvm, then passes each request, in ascending
 * Order, through MakeSingleRequest. Each call's returned object becomes the state for the next
 * call. MakeSingleRequest numbers and logs the request, verifies it, sends it to one helper chosen
 * by its Type, and then adds it to the current order's RequestHistory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KC_OrderEngine.Interfaces;
using KC_OrderEngine.OrderEngineHelpers;
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models.OperationResults;

namespace KC_OrderEngine
{
    public class OrderEngine : IOrderEngine
    {
        /// <summary>
        /// The incoming Order values only set the replay sequence. MakeSingleRequest overwrites
        /// them with each request's position in FullRequestHistory. For example, requests tagged 5,
        /// 2 and 9 run as 2, 5, 9 and are renumbered 1, 2 and 3 when the history starts empty.
        /// </summary>
        public Order_Mvvm CreateOrder(StandardMenuVm standardMenuVm, GiftcardMenuVm giftcardMenuVm, PromotionMenuVm promotionMenuVm, List<SingleRequest> orderRequestList)
        {
            var orderMvvm = new Order_Mvvm();
            var order = new Order_Vm();
            orderMvvm.StandardMenuVm = standardMenuVm;
            orderMvvm.PromotionMenuVm = promotionMenuVm;
            orderMvvm.GiftcardMenuVm = giftcardMenuVm;
            orderMvvm.CurrentOrder = order;

            // OrderBy reads all keys and sorts them when the loop starts, so renumbering inside
            // the loop does not change the sequence. Because the sort is stable, requests with
            // equal Order values keep their list order.
            foreach (var singleRequest in orderRequestList.OrderBy(x => x.Order))
            {
                // Each helper returns the state to carry forward, so the result must be reassigned
                // rather than relied on to change the object in place.
                orderMvvm = MakeSingleRequest(orderMvvm, singleRequest);
            }

            return orderMvvm;
        }
        public Order_Mvvm MakeSingleRequest(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            var orderEngine_Veryfication = new OrderEngine_Veryfication();

            // A null state skips numbering and logging, and the request goes straight to
            // VerifyRequest.
            if (orderMvvm != null)
            {
                if (orderMvvm.FullRequestHistory == null)
                {
                    orderMvvm.FullRequestHistory = new List<SingleRequest>();
                }

                // The number is a 1-based position taken before the add. If the history already
                // holds 3 requests, this one gets 4. Any Order value supplied by the caller is
                // overwritten.
                orderRequest.Order = orderMvvm.FullRequestHistory.Count + 1;
                // The request is logged here, before verification and dispatch. A request that
                // later fails verification or has an unknown Type therefore still stays in
                // FullRequestHistory.
                orderMvvm.FullRequestHistory.Add(orderRequest);
            }
            var verificationResult = orderEngine_Veryfication.VerifyRequest(orderMvvm, orderRequest);

            if (!verificationResult.IsSuccess)
            {
                // Nothing in CreateOrder catches this exception, so one rejected request stops the
                // whole replay. Changes made by earlier requests remain on the shared object.
                throw new Exception(verificationResult.ErrorMessage);
            }

            // Every case creates a new helper instance and replaces orderMvvm with whatever that
            // helper returns.
            switch (orderRequest.Type)
            {
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.InitializeOrder:
                    orderMvvm = new OrderEngine_Initialization().InitializeCurrentOrder(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.InitializeOrderAdditional:
                    orderMvvm = new OrderEngine_Initialization().InitializeCurrentOrderAdditional(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.CreateNewReceipt:
                    orderMvvm = new OrderEngine_NewReceipt().CreateNewReceiptForOrder(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChooseMenuType:
                    orderMvvm = new OrderEngine_Navigation().NavigateToProperMenuType(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChooseCategory:
                    orderMvvm = new OrderEngine_Navigation().ChangeCurrentMenuCategory(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChooseCategoryItem:
                    orderMvvm = new OrderEngine_OrderItem().OrderItemFromCategory(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChoosePromotionItem:
                    orderMvvm = new OrderEngine_OrderItem().OrderItemFromPromotion(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChooseGiftcardItem:
                    orderMvvm = new OrderEngine_OrderItem().OrderItemFromGiftcardMenu(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.SelectLevelItem:
                    orderMvvm = new OrderEngine_OrderItem().SelectCurrentLevelItem(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.DeselectLevelItem:
                    orderMvvm = new OrderEngine_OrderItem().DeselectCurrentLevelItem(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChooseNextLevel:
                    orderMvvm = new OrderEngine_Navigation().ChooseNextLevel(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChoosePreviousLevel:
                    orderMvvm = new OrderEngine_Navigation().ChoosePreviousLevel(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.AcceptParentItemOptions:
                    orderMvvm = new OrderEngine_OrderItem().VerifyAndAcceptCurrentParentItemOptions(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.CancelParentItemOptions:
                    orderMvvm = new OrderEngine_OrderItem().CancelCurrentParentItemOptions(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.EditParentItem:
                    orderMvvm = new OrderEngine_OrderItem().EditCurrentParentItemOptions(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.SelectCurrentBasketItem:
                    orderMvvm = new OrderEngine_Basket().SelectCurrentBasketItem(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.RemoveCurrentBasketItem:
                    orderMvvm = new OrderEngine_Basket().RemoveCurrentBasketItem(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.IncrementBasketItem:
                    orderMvvm = new OrderEngine_Basket().IncrementCurrentBasketItem(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.DecrementBasketItem:
                    orderMvvm = new OrderEngine_Basket().DecrementCurrentBasketItem(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.AddKitchenMessage:
                    orderMvvm = new OrderEngine_Basket().AddMessageModifier(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.RemoveKitchenMessage:
                    orderMvvm = new OrderEngine_Basket().RemoveMessageModifier(orderMvvm, orderRequest);
                    break;
                case KC_OrderEngine_Models.Order.Enum.RequestTypeEnum.ChooseCustomLevel:
                    orderMvvm = new OrderEngine_Navigation().ChooseCustomLevel(orderMvvm, orderRequest);
                    break;
                // The request reaches this point already logged in FullRequestHistory but is never
                // added to CurrentOrder.RequestHistory.
                default:
                    throw new ArgumentException("WRONG ACTION TYPE");
            }
            // Only requests that passed verification and were handled get here. The request is
            // added to the CurrentOrder of the object the helper returned, so if that helper put a
            // different order in place, the request is recorded in that order.
            orderMvvm.CurrentOrder.RequestHistory.Add(orderRequest);

            return orderMvvm;
        }

    }
}
