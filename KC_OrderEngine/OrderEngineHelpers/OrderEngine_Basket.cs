/*
 * Applies basket actions to an order view model: selecting a root item, removing, incrementing or
 * decrementing it together with its related items, and adding or removing customer message
 * modifiers. Each method checks that the basket is well formed and throws a plain Exception when
 * any check fails. It then changes the passed Order_Mvvm in place and returns that same instance.
 * Selection stores the chosen root id in the navigation path, and removal, increment and decrement
 * read it back, so a select call must come first. Roots and message owners are looked up only in
 * the first receipt, while item groups are gathered by VM_AbsoluteParentId across every receipt.
 */
using KC_OrderEngine;
using KC_OrderEngine.Helpers;
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models;
using KC_OrderEngine_Models.OperationResults;
using KC_OrderEngine_Models.Order;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using KC_OrderEngine_Models.Veryfication;
using System.Security.Cryptography;
namespace KC_OrderEngine.OrderEngineHelpers
{
    /// <summary>
    /// Class for performing operations on Basket part of Order
    /// </summary>
    public class OrderEngine_Basket
    {
        /// <summary>
        /// Select current basket item which could be single item or container of relative items in RILIST
        /// </summary>
        /// <param name="orderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm SelectCurrentBasketItem(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            #region validate inputs

            // Every public action begins with this check. The order must exist, the basket must
            // hold a receipt, and the first receipt must have an item list, because all lookups
            // below index OrderBasket[0]. Other receipts may still have a null list.
            if (orderMvvm.CurrentOrder == null || !orderMvvm.CurrentOrder.OrderBasket.Any() || orderMvvm.CurrentOrder.OrderBasket[0].RitemList == null)
            {
                throw new Exception("Structure error in basket!");

            }

            // The request body is JSON for Action_SelectCurrentBasketItemVm, and only
            // BasketItemToSelect is read from it.
            var currentAction = JsonConvert.DeserializeObject<Action_SelectCurrentBasketItemVm>(orderRequest.RequestBody);

            // An empty id is rejected here so it fails with its own message instead of the
            // not-found message below.
            if (currentAction.BasketItemToSelect.Equals(Guid.Empty))
            {
                throw new Exception("Current id for item to select is empty!");
            }

            // Only root items, those with no VM_IdParent, can be selected, and only from the first
            // receipt. A child id fails the check below even though it exists in the list.
            var currentRootRitemToSelect = orderMvvm.CurrentOrder.OrderBasket[0].RitemList
                .FirstOrDefault(x => x.VM_IdParent == null && x.VM_Id.Equals(currentAction.BasketItemToSelect));

            if (currentRootRitemToSelect == null)
            {
                throw new Exception("Current id for item to select does not exist in Ritem list!");
            }

            #endregion

            // The selection lives in the navigation path, not in the order. The remove, increment
            // and decrement methods read it from here and throw when it is null or empty.
            orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem = currentRootRitemToSelect.VM_Id;

            return orderMvvm;

        }

        /// <summary>
        /// current basket selected item is to be removed, current selected value is removed at the end of process
        /// </summary>
        /// <param name="orderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm RemoveCurrentBasketItem(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            #region validate inputs

            if (orderMvvm.CurrentOrder == null || !orderMvvm.CurrentOrder.OrderBasket.Any() || orderMvvm.CurrentOrder.OrderBasket[0].RitemList == null)
            {
                throw new Exception("Structure error in basket!");

            }


            // No id comes from the request body here, and orderRequest is not read. The method
            // acts on the id SelectCurrentBasketItem stored.
            if (orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem == null || orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem.Equals(Guid.Empty))
            {
                throw new Exception("There is no selected basket item to remove!");
            }

            // The stored id must still name a root in the first receipt, so a stale selection is
            // rejected before anything is removed.
            var currentRootRitemToSelect = orderMvvm.CurrentOrder.OrderBasket[0].RitemList
               .FirstOrDefault(x => x.VM_IdParent == null && x.VM_Id.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem));

            if (currentRootRitemToSelect == null)
            {
                throw new Exception("Current id for item to remove does not exist in Ritem list!");
            }

            #endregion

            // Every receipt is scanned, because items belonging to the selected root can sit in
            // receipts other than the first. Matching on VM_AbsoluteParentId takes the whole tree
            // under the root, not only its direct children.
            for (int i = 0; i < orderMvvm.CurrentOrder.OrderBasket.Count; i++)
            {
                // ToList collects the matches before any removal, since removing from RitemList
                // while the Where query still enumerates it would throw InvalidOperationException.
                // A null list becomes an empty one, so that receipt is skipped.
                var groupedItems = (orderMvvm.CurrentOrder.OrderBasket[i].RitemList ?? new List<Order_RitemVm>())
                    .Where(x => x.VM_AbsoluteParentId.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem)).ToList();

                foreach (var ritemToRemove in groupedItems)
                {
                    orderMvvm.CurrentOrder.OrderBasket[i].RitemList.Remove(ritemToRemove);
                }
            }

            // With the selection cleared, a following remove, increment or decrement throws until
            // a new item is selected.
            orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem = null;

            return orderMvvm;
        }

        /// <summary>
        /// take current selected item (root in case of splitting) and increase it's total quantity and all it's childs so the relation stays
        /// on it's measurment. If there are splitted items with discounts (each one have addtional discounts) it's calculated all of them and shows differ
        /// </summary>
        /// <param name="orderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm IncrementCurrentBasketItem(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            #region validate inputs

            if (orderMvvm.CurrentOrder == null || !orderMvvm.CurrentOrder.OrderBasket.Any() || orderMvvm.CurrentOrder.OrderBasket[0].RitemList == null)
            {
                throw new Exception("Structure error in basket!");

            }


            if (orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem == null || orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem.Equals(Guid.Empty))
            {
                throw new Exception("There is no selected basket item to increment!");
            }

            var currentRootRitemToSelect = orderMvvm.CurrentOrder.OrderBasket[0].RitemList
               .FirstOrDefault(x => x.VM_IdParent == null && x.VM_Id.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem));

            if (currentRootRitemToSelect == null)
            {
                throw new Exception("Current id for item to increment does not exist in Ritem list!");
            }

            #endregion

            // The group is the root plus every item whose VM_AbsoluteParentId points to it in any
            // receipt, including split copies, so all of them grow together.
            var groupedItems = orderMvvm.CurrentOrder.OrderBasket.SelectMany(x => x.RitemList ?? new List<Order_RitemVm>())
                    .Where(x => x.VM_AbsoluteParentId.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem)).ToList();

            // The group is raised by one unit, and the first receipt's list is passed along for
            // the helper to work in. How the step is scaled for split items is decided inside
            // OrderEngine_RitemHelper. orderRequest is not read by this method.
            OrderEngine_RitemHelper.IncrementItemByValue(orderMvvm.CurrentOrder.OrderBasket[0].RitemList, groupedItems, Decimal.One, true);

            return orderMvvm;

        }

        /// <summary>
        /// take current selected item and decrease by single item, or by it's start quantity. all childs and measurment members of the parent.
        /// Modifiers and messages stays untouched
        /// </summary>
        /// <param name="orderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm DecrementCurrentBasketItem(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            #region validate inputs

            if (orderMvvm.CurrentOrder == null || !orderMvvm.CurrentOrder.OrderBasket.Any() || orderMvvm.CurrentOrder.OrderBasket[0].RitemList == null)
            {
                throw new Exception("Structure error in basket!");

            }


            if (orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem == null || orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem.Equals(Guid.Empty))
            {
                throw new Exception("There is no selected basket item to decrement!");
            }

            var currentRootRitemToSelect = orderMvvm.CurrentOrder.OrderBasket[0].RitemList
               .FirstOrDefault(x => x.VM_IdParent == null && x.VM_Id.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem));

            if (currentRootRitemToSelect == null)
            {
                throw new Exception("Current id for item to decrement does not exist in Ritem list!");
            }

            #endregion

            // The group is collected from every receipt, as in removal, so items of the selected
            // root held in other receipts are decremented too.
            var groupedItems = orderMvvm.CurrentOrder.OrderBasket.SelectMany(x => x.RitemList ?? new List<Order_RitemVm>())
                    .Where(x => x.VM_AbsoluteParentId.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem)).ToList();

            //check if decrementation does not exceed under zero in result
            foreach (var ritem in groupedItems)
            {
                //could be deleted only current and new split level
                if (ritem.Opt_StartTotalQuantity != null)
                {
                    // This first pass only validates, across the whole group, so one item that
                    // cannot go down makes the method throw before any item is changed. An item
                    // with Opt_StartTotalQuantity loses that start quantity per step; other items
                    // lose one. Example: start quantity 2 with total 1 throws here.
                    if (ritem.TotalQuantity < ritem.Opt_StartTotalQuantity.Value)
                    {
                        throw new Exception("Cannot decrement partial item which could exceed under zero in result");
                    }
                }
                else if (ritem.TotalQuantity < Decimal.One)
                {
                    throw new Exception("Cannot decrement item which could exceed under zero in result");

                }

                // minValue is the step this item will lose in the second pass.
                var minValue = ritem.Opt_StartTotalQuantity != null ? ritem.Opt_StartTotalQuantity.Value : Decimal.One;

                //check for min quantity in VM
                if (ritem.VM_Opt_MinQuantity != null)
                {
                    // MinQuantity is compared with the quantity left after the step. Example:
                    // total 5, step 1 and min 4 passes, because 4 is not below 4. Total 4 would
                    // leave 3 and throws.
                    if (ritem.TotalQuantity - minValue < ritem.VM_Opt_MinQuantity.Value)
                    {
                        throw new Exception($"Cannot decrement item to value less than MinQuantity! {ritem.Name}");

                    }
                }
            }

            //descreasing all items including splitted
            foreach (var ritem in groupedItems.OrderBy(x => x.VM_IdParent))
            {
                // Items are processed ordered by VM_IdParent, so those with a null parent come
                // first under the default comparer. The step is chosen as in the first pass. A
                // zero Opt_StartTotalQuantity would make the division below throw
                // DivideByZeroException.
                var decrValue = ritem.Opt_StartTotalQuantity != null ? ritem.Opt_StartTotalQuantity.Value : Decimal.One;

                if (ritem.VM_Opt_MinQuantity != null)
                {
                    if (ritem.TotalQuantity - decrValue < ritem.VM_Opt_MinQuantity.Value)
                    {
                        throw new Exception($"Cannot decrement item to value less than MinQuantity! {ritem.Name}");

                    }
                }

                // oneItemQuantity is the number of steps the item held before this decrement. It
                // is used to take one step's share off discounts and modifier counts. Example:
                // total 6 with start quantity 2 gives 3, so the total becomes 4, a discount of 30
                // drops by 30/3 to 20 and a modifier count of 3 drops to 2.
                var oneItemQuantity = ritem.TotalQuantity / decrValue;

                //decrement ritem itself
                ritem.TotalQuantity -= decrValue;
                // TotalMeasure is recomputed from the new quantity and OneMeasure, not reduced on
                // its own, so it always matches TotalQuantity.
                ritem.TotalMeasure = ritem.TotalQuantity * ritem.OneMeasure;

                //decrement also additional discounts for splittedItems
                if (ritem.DiscountList != null && ritem.DiscountList.Any())
                {
                    // Only positive discounts are reduced, and each keeps its share per remaining
                    // step. When the total equals one step, oneItemQuantity is 1 and the discount
                    // goes to zero.
                    foreach (var discount in ritem.DiscountList.Where(x => x.Value > Decimal.Zero))
                    {
                        discount.Value -= (discount.Value / oneItemQuantity);
                    }
                }
                //divide also addtional modifiers per one item
                if (ritem.ModifierList != null && ritem.ModifierList.Any())
                {
                    foreach (var modifier in ritem.ModifierList.Where(x => x.Count > Decimal.Zero))
                    {
                        // Message modifiers are created with Count zero, so this filter leaves
                        // them untouched while counted modifiers shrink in proportion.
                        modifier.Count -= (modifier.Count / oneItemQuantity);
                    }
                }
            }

            return orderMvvm;
        }

        /// <summary>
        /// add message as modifier to selected item in order, may split item if item's whole quantity does not change
        /// </summary>
        /// <param name="orderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm AddMessageModifier(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            #region validate inputs

            if (orderMvvm.CurrentOrder == null || !orderMvvm.CurrentOrder.OrderBasket.Any() || orderMvvm.CurrentOrder.OrderBasket[0].RitemList == null)
            {
                throw new Exception("Structure error in basket!");
            }

            // The action must carry UniqueId, ParentRitemVm_Id, Opt_SplittedRitemId and a
            // non-blank Name. Opt_SplittedRitemId is required even when no split happens.
            var currentAction = this.getCurrentActionForAddMessageModifier(orderRequest);

            // Unlike selection, the message can go on any item of the first receipt, not only on a
            // root.
            var currentRitemToAddMessage = orderMvvm.CurrentOrder.OrderBasket[0].RitemList
               .FirstOrDefault(x => x.VM_Id.Equals(currentAction.ParentRitemVm_Id));

            if (currentRitemToAddMessage == null)
            {
                throw new Exception("Current id for ritem to add message to does not exist in Ritem list!");
            }

            #endregion

            // The message is a modifier that is neither countable nor dividable and has Count
            // zero, so decrements skip it. It is flagged as coming from the customer, which is
            // what RemoveMessageModifier requires. The request's UniqueId becomes its VM_Id.
            var messageModifier = new Order_RitemModifierVm()
            {
                Name = currentAction.Name,
                IsCountable = false,
                IsDividable = false,
                Count = Decimal.Zero,
                AddedAt = orderRequest.RequestTime,
                VM_Id = currentAction.UniqueId,
                VM_ParentId = currentRitemToAddMessage.VM_Id,
                VM_AbsoluteParentId = currentRitemToAddMessage.VM_AbsoluteParentId,
                IsMessageFromCustomer = true
            };

            //add to ritem
            if (currentRitemToAddMessage.ModifierList == null)
            {
                currentRitemToAddMessage.ModifierList = new List<Order_RitemModifierVm>();
            }

            // A zero TotalQuantity in the action, or one at least as large as the item's quantity,
            // attaches the message to the whole item. Example: an item total of 3 with a requested
            // 0 or 3 goes here; a requested 1 goes to the split branch.
            if (currentAction.TotalQuantity == Decimal.Zero ||
                currentRitemToAddMessage.TotalQuantity <= currentAction.TotalQuantity)
            {
                currentRitemToAddMessage.ModifierList.Add(messageModifier);
            }
            else
            {
                // Otherwise the item is split, so that only the requested quantity carries the
                // message. SplitRitems gets the first receipt's list and the id the split part
                // must take.
                var newlyCreatedRitems = Helpers.SplitHelper.SplitRitems
                    (currentRitemToAddMessage, orderMvvm.CurrentOrder.OrderBasket[0].RitemList, currentAction.TotalQuantity, currentAction.Opt_SplittedRitemId);

                // The part to annotate is looked up by Opt_SplittedRitemId in the split result, so
                // the split must produce an item with that id.
                var splittedRitem = newlyCreatedRitems.FirstOrDefault(x => x.VM_Id.Equals(currentAction.Opt_SplittedRitemId));


                if (splittedRitem.ModifierList == null)
                {
                    splittedRitem.ModifierList = new List<Order_RitemModifierVm>();
                }

                // The modifier was built pointing at the original item, so both of its parent ids
                // are moved to the split part before it is attached.
                messageModifier.VM_ParentId = splittedRitem.VM_Id;
                messageModifier.VM_AbsoluteParentId = splittedRitem.VM_AbsoluteParentId;
                splittedRitem.ModifierList.Add(messageModifier);
                // The new items are appended to the first receipt's list only after the modifier
                // is attached to the split part.
                orderMvvm.CurrentOrder.OrderBasket[0].RitemList.AddRange(newlyCreatedRitems);
            }

            return orderMvvm;
        }

        /// <summary>
        /// remove current message from item (ritem), so far only operator can add this message to order, could not be removed by customer
        /// </summary>
        /// <param name="orderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm RemoveMessageModifier(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            #region validate inputs

            if (orderMvvm.CurrentOrder == null || !orderMvvm.CurrentOrder.OrderBasket.Any() || orderMvvm.CurrentOrder.OrderBasket[0].RitemList == null)
            {
                throw new Exception("Structure error in basket!");

            }

            // The action must carry a non-empty ModifierId and ParentRitemVm_Id.
            var currentAction = this.getCurrentActionForRemoveMessageModifier(orderRequest);

            // As when adding, the owning item may be any item of the first receipt, root or not.
            var currentRitemToAddMessage = orderMvvm.CurrentOrder.OrderBasket[0].RitemList
               .FirstOrDefault(x => x.VM_Id.Equals(currentAction.ParentRitemVm_Id));

            if (currentRitemToAddMessage == null)
            {
                throw new Exception("Current id for ritem to remove message from does not exist in Ritem list!");
            }

            if (currentRitemToAddMessage.ModifierList == null || !currentRitemToAddMessage.ModifierList.Any())
            {
                throw new Exception("current ritem doesn't have any modifiers or messages to remove from!");
            }

            var currentMessageModifier = currentRitemToAddMessage.ModifierList.
                FirstOrDefault(x => x.VM_Id.Equals(currentAction.ModifierId));

            if (currentMessageModifier == null)
            {
                throw new Exception("Current to remove does not exist in current ritem!");
            }

            // Only modifiers flagged IsMessageFromCustomer, such as those AddMessageModifier
            // creates, can be removed. Asking for any other modifier of the item throws.
            if (!currentMessageModifier.IsMessageFromCustomer)
            {
                throw new Exception("You can remove only messages from customer so far!");
            }

            #endregion


            // Only the modifier is removed. A split made when the message was added stays, so the
            // split part remains a separate item.
            currentRitemToAddMessage.ModifierList.Remove(currentMessageModifier);
            return orderMvvm;

        }

        #region helpers

        private Action_MessageModifierAdd getCurrentActionForAddMessageModifier(SingleRequest orderRequest)
        {
            // The body is deserialized with default Newtonsoft settings, and the checks below
            // reject empty ids and a blank name before any lookup uses them.
            var actionObj = JsonConvert.DeserializeObject<Action_MessageModifierAdd>(orderRequest.RequestBody);

            if (actionObj.UniqueId == null || actionObj.UniqueId.Equals(Guid.Empty)
                 || actionObj.ParentRitemVm_Id == null || actionObj.ParentRitemVm_Id.Equals(Guid.Empty)
                  || actionObj.Opt_SplittedRitemId == null || actionObj.Opt_SplittedRitemId.Equals(Guid.Empty)
                  || string.IsNullOrWhiteSpace(actionObj.Name))
            {
                throw new Exception("current message modifier add Action is not well formed!");
            }

            return actionObj;
        }

        private Action_MessageModifierRemove getCurrentActionForRemoveMessageModifier(SingleRequest orderRequest)
        {
            // The same pattern holds for removal: only the two ids are required, and the name and
            // split id are not read.
            var actionObj = JsonConvert.DeserializeObject<Action_MessageModifierRemove>(orderRequest.RequestBody);

            if (actionObj.ModifierId == null || actionObj.ModifierId.Equals(Guid.Empty)
                 || actionObj.ParentRitemVm_Id == null || actionObj.ParentRitemVm_Id.Equals(Guid.Empty))
            {
                throw new Exception("current message modifier remove Action is not well formed!");
            }

            return actionObj;
        }

        #endregion
    }
}
