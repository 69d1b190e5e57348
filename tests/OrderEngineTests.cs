/*
 * Drives OrderEngineHelper through request sequences over the in-memory menus of OrderEngineMenus,
 * with no server. Every helper takes the current Order_Mvvm and returns the next one, so the tests
 * chain calls: initialize, add a receipt, choose a menu and a category, then add, change and
 * remove basket rows or build a composed article level by level. Results are read from the rows of
 * the first receipt and from the total of GetHashFromOrder. Refused requests throw a plain
 * Exception, whose message the tests match. The last test replays the recorded request history and
 * checks that it rebuilds the same items hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KC_OrderEngine.OrderEngineHelpers;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models.Veryfication;
using Logic.Models.Models;
using Logic.OrderEngine;
using Newtonsoft.Json;
using Xunit;
using M = Tests.OrderEngineMenus;

namespace Tests
{
    public class OrderEngineTests
    {
        /// <summary>
        /// Using one fixed request time for every call keeps the results independent of the clock.
        /// </summary>
        private static readonly DateTime T = new DateTime(2024, 5, 6, 12, 0, 0);

        private static Order_Mvvm StartedOrder()
        {
            var order = OrderEngineHelper.InitOrderVm(T, M.Standard(), M.Promotion(), M.Giftcard());
            // AddReceiptToInitializedOrder needs an order made by InitOrderVm; a hand-built
            // Order_Mvvm is refused.
            return OrderEngineHelper.AddReceiptToInitializedOrder(order, T);
        }

        private static Order_Mvvm InCategory()
        {
            var order = OrderEngineHelper.ChooseStandardMenu(StartedOrder(), T);
            return OrderEngineHelper.ChooseCategory(order, M.Category, T);
        }

        // Burger with Fries, Extra cheese and the Lettuce switched off, walking every level request.
        private static Order_Mvvm AddBurger(Order_Mvvm order, Guid burger)
        {
            // The burger's row id is passed as both parent and root item for the level selections
            // that follow, which ties them to this row.
            order = OrderEngineHelper.ChooseCategoryItem(order, burger, M.Category, M.Burger, T);
            order = OrderEngineHelper.SelectLevelItem(order, Guid.NewGuid(), burger, burger, M.ProductLevel, M.FriesChoice, T);
            order = OrderEngineHelper.ChooseNextLevel(order, T);
            order = OrderEngineHelper.SelectLevelItem(order, Guid.NewGuid(), burger, burger, M.ModifierLevel, M.ExtraCheeseChoice, T);
            order = OrderEngineHelper.ChooseNextLevel(order, T);
            // When the ingredient level opens, Lettuce is already among the temporary choices, so
            // it is looked up there and deselected by its row id; it then shows as an
            // OmittedOptIngredient row.
            order = OrderEngineHelper.DeselectLevelItem(order, order.TemporaryChosenItems.Single(x => x.VM_LevelId == M.IngredientLevel).VM_Id, T);
            order = OrderEngineHelper.ChooseNextLevel(order, T);
            // The first step back lands on the ingredient level, so the Next above had moved past
            // it to a later level.
            order = OrderEngineHelper.ChoosePreviousLevel(order, T);
            Assert.Equal(M.IngredientLevel, order.CurrentNavigationPath.MenuNav_CurrentSelectedLevel);
            order = OrderEngineHelper.ChoosePreviousLevel(order, T);
            Assert.Equal(M.ModifierLevel, order.CurrentNavigationPath.MenuNav_CurrentSelectedLevel);
            // ChooseCustomLevel jumps straight to a level by composed article id and level id;
            // accepting from here shows that acceptance does not depend on the current level.
            order = OrderEngineHelper.ChooseCustomLevel(order, M.BurgerParts, M.ProductLevel, T);
            return OrderEngineHelper.AcceptParentItemOptions(order, T);
        }

        private static List<Order_RitemVm> Rows(Order_Mvvm order) => order.CurrentOrder.OrderBasket[0].RitemList;

        // The basket lines as "Name xQuantity [Type] [modifiers]" and the order's total price.
        private static void AssertBasket(Order_Mvvm order, string lines, decimal total)
        {
            // Quantities print with 0.##, so 1M shows as 1 and 2.5M as 2.5. The type is named only
            // for rows that are not plain articles, and modifiers are listed by name in brackets,
            // as in "Burger x1 [Extra cheese]".
            Assert.Equal(lines, string.Join(", ", Rows(order).Select(r => $"{r.Name} x{r.TotalQuantity:0.##}"
                + (r.Type != RitemTypeEnum.Article ? $" {r.Type}" : "")
                + (r.ModifierList != null && r.ModifierList.Any() ? $" [{string.Join(", ", r.ModifierList.Select(m => m.Name))}]" : ""))));
            Assert.Equal(total, OrderEngineHelper.GetHashFromOrder(order.CurrentOrder).TotalPrice);
        }

        [Fact]
        public void SimpleArticlesGoThroughTheBasket()
        {
            var cola = Guid.NewGuid();
            // The Cola row is later selected by this first guid, so the row keeps that id when
            // later Colas merge into it.
            var order = OrderEngineHelper.ChooseCategoryItem(InCategory(), cola, M.Category, M.Cola, T);
            AssertBasket(order, "Cola x1", 5M);
            order = OrderEngineHelper.ChooseCategoryItem(order, Guid.NewGuid(), M.Category, M.Water, T);
            AssertBasket(order, "Cola x1, Water x1", 8M);
            order = OrderEngineHelper.ChooseCategoryItem(order, Guid.NewGuid(), M.Category, M.Cola, T);
            // A repeated article merges into its existing row: 2 × 5 + 3 = 13.
            AssertBasket(order, "Cola x2, Water x1", 13M);

            // Increment, decrement and remove act on the row selected here, not on the last row
            // added.
            order = OrderEngineHelper.SelectCurrentBasketItem(order, cola, T);
            order = OrderEngineHelper.IncrementBasketItem(order, T);
            AssertBasket(order, "Cola x3, Water x1", 18M);
            order = OrderEngineHelper.DecrementBasketItem(order, T);
            AssertBasket(order, "Cola x2, Water x1", 13M);
            order = OrderEngineHelper.RemoveCurrentBasketItem(order, T);
            AssertBasket(order, "Water x1", 3M);
        }

        [Fact]
        public void InitOrderAdditionalTakesAnOrderIdAndRefusesAMalformedOne()
        {
            var order = OrderEngineHelper.InitOrderAdditionalVm(T, M.Standard(), M.Promotion(), M.Giftcard(), "3f2504e0-4f89-11d3-9a0c-0305e82c3301");
            Assert.True(order.IsContinuationOfPreviousOrder);
            Assert.Equal("3f2504e0-4f89-11d3-9a0c-0305e82c3301", order.OriginOrderId);

            // An origin order id that is not GUID-shaped is refused with an exception, while the
            // GUID-shaped one above becomes OriginOrderId.
            var ex = Assert.Throws<Exception>(() => OrderEngineHelper.InitOrderAdditionalVm(T, M.Standard(), M.Promotion(), M.Giftcard(), "order-42"));
            Assert.Equal("Bad Order Origin format!", ex.Message);
        }

        [Fact]
        public void RequestsOutOfTheirStateAreRefusedAndLeaveTheBasket()
        {
            // This order is built by hand without InitOrderVm, so the engine refuses to add a
            // receipt to it.
            var ex = Assert.Throws<Exception>(() => OrderEngineHelper.AddReceiptToInitializedOrder(new Order_Mvvm { StandardMenuVm = M.Standard(), PromotionMenuVm = M.Promotion(), CurrentOrder = new Order_Vm() }, T));
            Assert.Equal("Order has not been initialized yet! Use INIT orderRequest", ex.Message);

            var order = OrderEngineHelper.ChooseCategoryItem(InCategory(), Guid.NewGuid(), M.Category, M.Cola, T);
            // Promotion items may be chosen only while browsing the promotion menu, but here the
            // standard menu is open.
            ex = Assert.Throws<Exception>(() => OrderEngineHelper.ChoosePromotionItem(order, Guid.NewGuid(), M.LunchDeal, T));
            Assert.Equal("Choosing promotion item is allowed only in Browse State from Menu Promotion!", ex.Message);
            // Choosing an item does not select its basket row, so there is nothing to decrement.
            ex = Assert.Throws<Exception>(() => OrderEngineHelper.DecrementBasketItem(order, T));
            Assert.Equal("There is no selected basket item to decrement!", ex.Message);
            // Refused requests leave the basket as it was.
            AssertBasket(order, "Cola x1", 5M);
        }

        [Fact]
        public void ComposedArticleIsBuiltOverItsLevelsAndAccepted()
        {
            var order = AddBurger(InCategory(), Guid.NewGuid());

            // 26 is Burger 20 plus Fries 6; the omitted Lettuce and the Extra cheese modifier add
            // nothing, and the parts of the composed article show as separate rows.
            AssertBasket(order, "Burger x1 [Extra cheese], Lettuce x1 OmittedOptIngredient, Fries x1", 26M);
            Assert.Equal(OrderMvvmMenuStateEnum.Browse, order.CurrentNavigationPath.MenuNav_MenuState);
        }

        [Fact]
        public void AcceptBelowMinItemsIsRefusedAndCancelDropsTheComposition()
        {
            var order = OrderEngineHelper.ChooseCategoryItem(InCategory(), Guid.NewGuid(), M.Category, M.Burger, T);

            var ex = Assert.Throws<Exception>(() => OrderEngineHelper.AcceptParentItemOptions(order, T));
            // The product level needs one item and none was chosen, so the message names level 11.
            Assert.StartsWith("Current level contains less items chosen than expected! Level Id: 11,", ex.Message);

            order = OrderEngineHelper.CancelParentItemOptions(order, T);
            Assert.Empty(order.TemporaryChosenItems);
            // After cancelling, the receipt's row list is still null rather than empty.
            Assert.Null(Rows(order));
        }

        [Fact]
        public void AcceptRefusesAModifierWhoseParentRowWasDeselected()
        {
            var burger = Guid.NewGuid();
            var fries = Guid.NewGuid();
            var order = OrderEngineHelper.ChooseCategoryItem(InCategory(), burger, M.Category, M.Burger, T);
            order = OrderEngineHelper.SelectLevelItem(order, fries, burger, burger, M.ProductLevel, M.FriesChoice, T);
            order = OrderEngineHelper.ChooseNextLevel(order, T);
            // Passing fries as the parent hangs Extra cheese under the Fries row rather than under
            // the burger.
            order = OrderEngineHelper.SelectLevelItem(order, Guid.NewGuid(), fries, burger, M.ModifierLevel, M.ExtraCheeseChoice, T);
            order = OrderEngineHelper.ChoosePreviousLevel(order, T);
            order = OrderEngineHelper.DeselectLevelItem(order, fries, T);
            // A new Fries row with a new id replaces the deselected one, so the cheese's parent id
            // no longer points at any row.
            order = OrderEngineHelper.SelectLevelItem(order, Guid.NewGuid(), burger, burger, M.ProductLevel, M.FriesChoice, T);

            var ex = Assert.Throws<Exception>(() => OrderEngineHelper.AcceptParentItemOptions(order, T));
            Assert.StartsWith("Could not add current modifier to parent article", ex.Message);
            // The refused accept leaves an empty row list in the receipt.
            Assert.Empty(Rows(order));
        }

        [Fact]
        public void EditThenAcceptKeepsTheLineQuantityFromAnotherMenu()
        {
            var burger = Guid.NewGuid();
            var order = OrderEngineHelper.SelectCurrentBasketItem(AddBurger(InCategory(), burger), burger, T);
            order = OrderEngineHelper.IncrementBasketItem(order, T);
            order = OrderEngineHelper.ChoosePromotionMenu(order, T);
            order = OrderEngineHelper.SelectCurrentBasketItem(order, burger, T);

            order = OrderEngineHelper.EditParentItem(order, T);
            order = OrderEngineHelper.AcceptParentItemOptions(order, T);

            // Editing from the promotion menu and accepting keeps the quantity of 2 on every row
            // of the burger: 2 × 26 = 52.
            AssertBasket(order, "Burger x2 [Extra cheese], Lettuce x2 OmittedOptIngredient, Fries x2", 52M);
        }

        [Fact]
        public void QuantityChangesReachTheSelectedItemsRowsInEveryReceipt()
        {
            var burger = Guid.NewGuid();
            var order = AddBurger(InCategory(), burger);
            // two more chairs' receipts; the Fries row of the burger is held by the last one
            foreach (var chair in new[] { 2, 3 })
            {
                // No helper is used here: a CreateNewReceipt request, with a JSON-serialized
                // Action_NewReceipt body for chairs 2 and 3 of table 1, is sent to the engine
                // directly.
                order = new KC_OrderEngine.OrderEngine().MakeSingleRequest(order, new SingleRequest { RequestTime = T.Ticks, Type = RequestTypeEnum.CreateNewReceipt, RequestBody = JsonConvert.SerializeObject(new Action_NewReceipt { UniqueId = Guid.NewGuid(), TableNr = 1, ChairNr = chair }) });
            }
            var fries = Rows(order).Single(x => x.Name == "Fries");
            Rows(order).Remove(fries);
            // The Fries row is moved by hand from the first receipt to the third, so the burger's
            // rows now span two receipts.
            order.CurrentOrder.OrderBasket[2].RitemList = new List<Order_RitemVm> { fries };

            order = OrderEngineHelper.SelectCurrentBasketItem(order, burger, T);
            order = OrderEngineHelper.IncrementBasketItem(order, T);
            // fries is the same object the third receipt still holds, so its quantity changes only
            // if the engine updates rows in place.
            Assert.Equal(2M, fries.TotalQuantity);
            order = OrderEngineHelper.IncrementBasketItem(order, T);
            // The quantity goes up to 3 and back down to 2.
            order = OrderEngineHelper.DecrementBasketItem(order, T);
            Assert.Equal(2M, fries.TotalQuantity);
            order = OrderEngineHelper.RemoveCurrentBasketItem(order, T);
            // Removing the burger also removes its Fries row from the third receipt.
            Assert.Empty(order.CurrentOrder.OrderBasket[2].RitemList);
        }

        [Fact]
        public void PromotionAndGiftCardItemsLandInTheBasket()
        {
            var order = OrderEngineHelper.ChoosePromotionMenu(StartedOrder(), T);
            order = OrderEngineHelper.ChoosePromotionItem(order, Guid.NewGuid(), M.LunchDeal, T);
            order = OrderEngineHelper.ChooseGiftcardMenu(order, T);
            order = OrderEngineHelper.ChooseGiftCardItem(order, Guid.NewGuid(), M.GiftCard, T);

            // The giftcard row is named by its definition id and has the type FundedGiftcard; 15 +
            // 50 = 65.
            AssertBasket(order, "Lunch deal x1, GC50 x1 FundedGiftcard", 65M);
        }

        [Fact]
        public void KitchenMessageGoesOnTheLineOrOnAPartSplitOff()
        {
            var cola = Guid.NewGuid();
            var order = OrderEngineHelper.ChooseCategoryItem(InCategory(), cola, M.Category, M.Cola, T);
            order = OrderEngineHelper.ChooseCategoryItem(order, Guid.NewGuid(), M.Category, M.Cola, T);
            // The three Colas merge into one row under the first guid: x3 for 15.
            order = OrderEngineHelper.ChooseCategoryItem(order, Guid.NewGuid(), M.Category, M.Cola, T);

            var noIce = Guid.NewGuid();
            // With a quantity of 0 the message goes on the whole line. Here the message id comes
            // before the row id, while RemoveKitchenMessage takes the row id first.
            order = OrderEngineHelper.AddKitchenMessage(order, noIce, cola, Guid.NewGuid(), "no ice", 0M, T);
            AssertBasket(order, "Cola x3 [no ice]", 15M);
            order = OrderEngineHelper.RemoveKitchenMessage(order, cola, noIce, T);
            AssertBasket(order, "Cola x3", 15M);

            var split = Guid.NewGuid();
            // With a quantity of 1, one unit is split off into a new row under the given split id
            // and carries the message; the total stays 15.
            order = OrderEngineHelper.AddKitchenMessage(order, Guid.NewGuid(), cola, split, "lemon", 1M, T);
            AssertBasket(order, "Cola x2, Cola x1 [lemon]", 15M);
            var splitRow = Rows(order).Single(x => x.VM_Id == split);
            Assert.Equal(split, splitRow.ModifierList.Single().VM_ParentId);
            // The split row keeps Cola's Opt_MaxQuantity of 10.
            Assert.Equal(10M, splitRow.VM_Opt_MaxQuantity);
        }

        [Fact]
        public void ReplayedRequestHistoryGivesTheSameBasketHash()
        {
            var order = AddBurger(InCategory(), Guid.NewGuid());
            var cola = Guid.NewGuid();
            order = OrderEngineHelper.ChooseCategoryItem(order, cola, M.Category, M.Cola, T);
            order = OrderEngineHelper.ChooseCategoryItem(order, Guid.NewGuid(), M.Category, M.Cola, T);
            order = OrderEngineHelper.AddKitchenMessage(order, Guid.NewGuid(), cola, Guid.NewGuid(), "lemon", 1M, T);
            order = OrderEngineHelper.ChoosePromotionMenu(order, T);
            order = OrderEngineHelper.ChoosePromotionItem(order, Guid.NewGuid(), M.LunchDeal, T);
            order = OrderEngineHelper.ChooseGiftcardMenu(order, T);
            order = OrderEngineHelper.ChooseGiftCardItem(order, Guid.NewGuid(), M.GiftCard, T);
            var hash = OrderEngineHelper.GetHashFromOrder(order.CurrentOrder);

            // the request list as a server receives it
            var requests = JsonConvert.SerializeObject(order.CurrentOrder.RequestHistory);
            // The history goes to JSON and back, as it would on a server. The menus are passed
            // here as giftcard, standard, promotion, but AreResultsEqual takes them as standard,
            // giftcard, promotion.
            var replayed = OrderEngineHelper.RepeatOrderFromRequestHistory(new OrderHistoryVm { Description = new Order_TransportModel { RequestHistory = JsonConvert.DeserializeObject<List<SingleRequest>>(requests) } }, M.Giftcard(), M.Standard(), M.Promotion());
            Assert.Equal(hash.ItemsHash, OrderEngineHelper.GetHashFromOrder(replayed.CurrentOrder).ItemsHash);

            var check = new OrderEngine_ConsistencyCheck().AreResultsEqual(M.Standard(), M.Giftcard(), M.Promotion(), JsonConvert.DeserializeObject<List<SingleRequest>>(requests), hash);
            Assert.True(check.IsSuccess, check.ErrorMessage);

            // Only ItemsHash is replaced and TotalPrice is kept, so the failure message is
            // expected to start with the items hash.
            var tampered = new OrderMvvmBasketHash { ItemsHash = new string('0', 64), TotalPrice = hash.TotalPrice };
            check = new OrderEngine_ConsistencyCheck().AreResultsEqual(M.Standard(), M.Giftcard(), M.Promotion(), JsonConvert.DeserializeObject<List<SingleRequest>>(requests), tampered);
            Assert.False(check.IsSuccess);
            Assert.StartsWith("ItemsHash Does not equal to each other!", check.ErrorMessage);
        }
    }
}
