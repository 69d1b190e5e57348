/*
 * Runs ordering end to end against the test backend. Each test signs in a new user, builds a
 * burger-and-cola order on the menus the server serves, and submits it through OrderHandler. It
 * then reads the status, cancels, answers a date offer, reads the history and request history, or
 * asks for points and discounts. The server's PaymentsSucceed switch is shared across the Backend
 * collection; tests that turn it on rely on Dispose to turn it off. The anonymous class submits an
 * order and reads its status without signing in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using Logic.Engine;
using Logic.Models.Enums;
using Logic.Models.Models;
using Logic.OrderEngine;
using Xunit;
using static Tests.BackendFixture;
using M = Tests.OrderEngineMenus;

namespace Tests
{
    [Collection("Backend")]
    public class OrderingJobsTests : IDisposable
    {
        const string Store = "central";
        /// <summary>
        /// This choice is not defined in OrderEngineMenus; it is picked on the menus the server
        /// serves.
        /// </summary>
        const int DipChoice = 122;
        readonly BackendFixture backend;
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        public OrderingJobsTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        public void Dispose()
        {
            // xUnit calls Dispose after every test of this class, so a test that turned payments
            // on leaves the shared server with them off again.
            backend.Server.PaymentsSucceed = false;
        }

        /// <summary>
        /// A Burger (Extra cheese; Fries with a Dip, so its rows go three deep) and a Cola, 32.50 in
        /// all, built over the menus the server hands out.
        /// </summary>
        internal static async Task<Order_Mvvm> BurgerAndCola(LogicCollection logic, HttpClientHandler http, string token)
        {
            var t = DateTime.Now;
            var order = OrderEngineHelper.InitOrderVm(t,
                (await logic.ArticlesHandler.GetArticles(Brand, Store, AppVersion, token, http)).CurrentObject,
                (await logic.PromotionHandler.GetPromotionList(Brand, Store, AppVersion, token, http)).CurrentObject,
                (await logic.GiftcardHandler.GetRestaurantGiftcardMenu(Brand, Store, AppVersion, token, http)).CurrentObject);
            order = OrderEngineHelper.ChooseStandardMenu(OrderEngineHelper.AddReceiptToInitializedOrder(order, t), t);
            order = OrderEngineHelper.ChooseCategory(order, M.Category, t);
            // fries is kept as the parent for the Dip selection below.
            Guid burger = Guid.NewGuid(), fries = Guid.NewGuid();
            order = OrderEngineHelper.ChooseCategoryItem(order, burger, M.Category, M.Burger, t);
            order = OrderEngineHelper.SelectLevelItem(order, fries, burger, burger, M.ProductLevel, M.FriesChoice, t);
            order = OrderEngineHelper.ChooseNextLevel(order, t);
            order = OrderEngineHelper.SelectLevelItem(order, Guid.NewGuid(), burger, burger, M.ModifierLevel, M.ExtraCheeseChoice, t);
            // Both modifiers are on the same level but have different parents: the cheese under
            // the burger and the Dip under the Fries row.
            order = OrderEngineHelper.SelectLevelItem(order, Guid.NewGuid(), fries, burger, M.ModifierLevel, DipChoice, t);
            // Accepting right after the modifier level leaves the Lettuce that was chosen in
            // advance, and the history tree below shows it.
            order = OrderEngineHelper.AcceptParentItemOptions(order, t);
            return OrderEngineHelper.ChooseCategoryItem(order, Guid.NewGuid(), M.Category, M.Cola, t);
        }

        async Task<string> Submit(Order_Mvvm order, string token, bool asap = true, DateTime? time = null, List<PaymentAction> payments = null)
        {
            // Orders always go out as TakeAway with "no onions" as additional info, which the
            // history test reads back; if the submit fails, the assert shows the server's message.
            var submitted = await logic.OrderHandler.SubmitOrder(order, payments, OrderDeliveryTypeEnum.TakeAway, asap, null, "no onions", null, time, Brand, Store, true, AppVersion, token, http);
            Assert.True(submitted.CurrentObject.IsSuccess, submitted.CurrentObject.OptionalMessage);
            return submitted.CurrentObject.OrderId;
        }

        async Task<Order_StatusResponse> Status(string orderId, string token)
        {
            return (await logic.OrderHandler.GetOrderStatus(orderId, Brand, Store, AppVersion, token, http)).CurrentObject;
        }

        [Fact]
        public async Task SubmittedOrderIsTakenForItsOwnerAndATamperedBasketIsRefused()
        {
            var token = await SignInNewUser(logic, http);
            backend.Server.PaymentsSucceed = true;
            var submitted = await logic.OrderHandler.SubmitOrder(await BurgerAndCola(logic, http, token), new List<PaymentAction> { new PaymentAction { Amount = 32.5M } },
                OrderDeliveryTypeEnum.TakeAway, true, null, null, null, null, Brand, Store, true, AppVersion, token, http);
            var status = await Status(submitted.CurrentObject.OrderId, token);
            // Reading the same order id with another user's token is refused as an unknown order.
            var otherUsers = await logic.OrderHandler.GetOrderStatus(submitted.CurrentObject.OrderId, Brand, Store, AppVersion, await SignInNewUser(logic, http), http);

            var tampered = await BurgerAndCola(logic, http, token);
            // Lowering Cola's unit price after the order is built makes both the items hash and
            // the total differ from what the server expects, and both reasons come back in one
            // message.
            tampered.CurrentOrder.OrderBasket[0].RitemList.Single(r => r.Name == "Cola").OneBrutto = 1M;
            var refused = await logic.OrderHandler.SubmitOrder(tampered, null, OrderDeliveryTypeEnum.TakeAway, true, null, null, null, null, Brand, Store, true, AppVersion, token, http);

            Assert.True(submitted.CurrentObject.IsSuccess, submitted.CurrentObject.OptionalMessage);
            Assert.Equal(32.5M, submitted.CurrentObject.OrderPaymentResponseList.Single().AmountPaid);
            Assert.Equal(submitted.CurrentObject.OrderId, status.OrderId);
            Assert.Equal(OrderStatusEnum.PENDING_POS_ACCEPTANCE_ASAP, status.Status);
            // ExpectedDeliveryTime is in ticks. An ASAP order is expected 14 to 15 minutes from
            // now, with the window measured after the calls return.
            Assert.InRange(new DateTime(status.ExpectedDeliveryTime), DateTime.Now.AddMinutes(14), DateTime.Now.AddMinutes(15));
            Assert.False(otherUsers.IsSuccess);
            Assert.Equal("No such order.", otherUsers.ErrorMessage);
            Assert.False(refused.CurrentObject.IsSuccess);
            Assert.True(refused.CurrentObject.HasError);
            Assert.StartsWith("ItemsHash Does not equal to each other!", refused.CurrentObject.OptionalMessage);
            Assert.Contains("TotalPrice of order is not equal to each other!", refused.CurrentObject.OptionalMessage);
        }

        [Fact]
        public async Task CancelledOrderAndItsPointsShowCancelledAndCannotBeCancelledAgain()
        {
            var token = await SignInNewUser(logic, http);
            var orderId = await Submit(await BurgerAndCola(logic, http, token), token);

            var cancelled = await logic.OrderHandler.CancelOrder(orderId, Brand, Store, AppVersion, token, http);
            // The second cancel gets 409 Conflict and a message, not an exception.
            var again = await logic.OrderHandler.CancelOrder(orderId, Brand, Store, AppVersion, token, http);
            var points = await logic.OrderHandler.GetOrderPoints(Brand, Store, AppVersion, token, http);

            Assert.True(cancelled.IsSuccess, cancelled.ErrorMessage);
            Assert.Equal(OrderStatusEnum.CANCELLED_CLIENT, (await Status(orderId, token)).Status);
            // The points booked for the order move to CANCELLED along with it.
            Assert.Equal(BrandOperationStatusEnum.CANCELLED, points.CurrentObject.Single().Status);
            Assert.False(again.IsSuccess);
            Assert.Equal(HttpStatusCode.Conflict, again.HttpStatusCode);
            Assert.Equal("The order can no longer be cancelled.", again.ErrorMessage);
        }

        [Fact]
        public async Task ATimeBeforeTheEarliestWaitsForTheCustomerToAcceptTheEarliest()
        {
            var token = await SignInNewUser(logic, http);
            // Five minutes ahead is earlier than the store accepts, so the server offers a time of
            // its own and waits for the customer.
            var tooSoon = DateTime.Now.AddMinutes(5);
            var accepted = await Submit(await BurgerAndCola(logic, http, token), token, false, tooSoon);
            var declined = await Submit(await BurgerAndCola(logic, http, token), token, false, tooSoon);
            // A time two hours ahead is accepted as chosen, so this order never waits for a
            // confirmation.
            var later = await Submit(await BurgerAndCola(logic, http, token), token, false, DateTime.Now.AddHours(2));
            var offered = await Status(accepted, token);

            // true accepts the offered time and false declines it; a decline cancels the order the
            // same way a client cancel does.
            var accept = await logic.OrderHandler.OrderDifferentDateConfirmation(accepted, true, Brand, Store, AppVersion, token, http);
            var decline = await logic.OrderHandler.OrderDifferentDateConfirmation(declined, false, Brand, Store, AppVersion, token, http);
            var notWaiting = await logic.OrderHandler.OrderDifferentDateConfirmation(later, true, Brand, Store, AppVersion, token, http);

            Assert.Equal(OrderStatusEnum.PENDING_CLIENT_DIFFERENT_TIME_ACCEPTANCE, offered.Status);
            // The offered time falls in the same 14 to 15 minute window as an ASAP order.
            Assert.InRange(new DateTime(offered.ExpectedDeliveryTime), DateTime.Now.AddMinutes(14), DateTime.Now.AddMinutes(15));
            Assert.True(accept.IsSuccess, accept.ErrorMessage);
            Assert.Equal(OrderStatusEnum.PENDING_POS_ACCEPTANCE_OPTIONAL_SECOND_STEP, (await Status(accepted, token)).Status);
            Assert.True(decline.IsSuccess, decline.ErrorMessage);
            Assert.Equal(OrderStatusEnum.CANCELLED_CLIENT, (await Status(declined, token)).Status);
            Assert.False(notWaiting.IsSuccess);
            Assert.Equal("The order does not wait for a date confirmation.", notWaiting.ErrorMessage);
            Assert.Equal(OrderStatusEnum.PENDING_POS_ACCEPTANCE_TIME_CHOSEN, (await Status(later, token)).Status);
        }

        [Fact]
        public async Task HistoryShowsTheOrderWithItsItemTreeAndPaymentAndItsRequestsRebuildTheBasket()
        {
            var token = await SignInNewUser(logic, http);
            var order = await BurgerAndCola(logic, http, token);
            var hash = OrderEngineHelper.GetHashFromOrder(order.CurrentOrder);
            backend.Server.PaymentsSucceed = true;
            // Two payments of 20 and 12.50 cover the 32.50 total, and history reports them
            // together as TotalPaid.
            var orderId = await Submit(order, token, payments: new List<PaymentAction> { new PaymentAction { Amount = 20M }, new PaymentAction { Amount = 12.5M } });

            var history = (await logic.OrderHandler.GetUserOrderHistoryList(Brand, Store, AppVersion, token, http)).CurrentObject.Single();
            var requests = await logic.OrderHandler.GetOrderRequestHistory(orderId, Brand, Store, AppVersion, token, http);
            // The request history fetched from the server rebuilds the basket over the order's own
            // menus, passed as giftcard, standard, promotion.
            var repeated = OrderEngineHelper.RepeatOrderFromRequestHistory(requests.CurrentObject, order.GiftcardMenuVm, order.StandardMenuVm, order.PromotionMenuVm);

            // Renders the item tree recursively, with each node's children in parentheses;
            // Childrens is null on leaves.
            string Tree(List<RitemVmModel> items) => string.Join(", ", items.Select(i => i.Name + (i.Childrens == null ? "" : $" ({Tree(i.Childrens)})")));
            Assert.Equal(orderId, history.Id);
            Assert.Equal(OrderStatusEnum.PENDING_POS_ACCEPTANCE_ASAP, history.Status);
            Assert.Equal(32.5M, history.TotalBrutto);
            Assert.Equal(32.5M, history.TotalPaid);
            Assert.True(history.UserConfirmedAdultAge);
            // The Dip under Fries appears in the tree, but Extra cheese does not.
            Assert.Equal("Burger (Lettuce, Fries (Dip)), Cola", Tree(history.Receipts.Single().RItems));
            Assert.Equal(hash.ItemsHash, OrderEngineHelper.GetHashFromOrder(repeated.CurrentOrder).ItemsHash);
            Assert.Equal("no onions", requests.CurrentObject.Description.AdditionalInfo);
        }

        [Fact]
        public async Task OrderPointsAreBookedOnTheOrdersTotal()
        {
            var token = await SignInNewUser(logic, http);
            await Submit(await BurgerAndCola(logic, http, token), token);

            var points = (await logic.OrderHandler.GetOrderPoints(Brand, Store, AppVersion, token, http)).CurrentObject.Single();

            // The 32.50 order total books 32 points.
            Assert.Equal(32, points.PointsAmount);
            Assert.Equal(BrandOperationStatusEnum.CREATED, points.Status);
            // CreatedAt must fall within the last minute, so the points are booked when the order
            // is submitted.
            Assert.InRange(points.CreatedAt, DateTime.Now.AddMinutes(-1), DateTime.Now);
        }

        [Fact]
        public async Task SpecialDiscountIsForACustomerWhoHasOrderedAndLeavesOutItsExclusions()
        {
            var token = await SignInNewUser(logic, http);
            var before = await logic.OrderHandler.CheckUserForSpecialDiscount(Brand, Store, AppVersion, token, http);
            // Before any order the user has no discount, and asking for one gives a failed result
            // with a message.
            var refused = await logic.OrderHandler.GetSpecialDiscount(await BurgerAndCola(logic, http, token), Brand, Store, AppVersion, token, http);
            await Submit(await BurgerAndCola(logic, http, token), token);

            var after = await logic.OrderHandler.CheckUserForSpecialDiscount(Brand, Store, AppVersion, token, http);
            var discount = await logic.OrderHandler.GetSpecialDiscount(await BurgerAndCola(logic, http, token), Brand, Store, AppVersion, token, http);

            Assert.False(before.CurrentObject);
            Assert.False(refused.IsSuccess);
            Assert.Equal("The user has no special discount.", refused.ErrorMessage);
            Assert.True(after.CurrentObject);
            // 2.75 at 10% is 10% of 27.50, so 5.00 of the 32.50 basket is left out of the discount
            // base.
            Assert.Equal(2.75M, discount.CurrentObject.DiscountValue);
            Assert.Equal(10, discount.CurrentObject.PercentageDiscount);
        }

        [Fact]
        public async Task ADiscountCodeFromTheSeedIsPricedAndAnUnknownOneIsRefused()
        {
            var token = await SignInNewUser(logic, http);
            var order = await BurgerAndCola(logic, http, token);

            // Checking a code only tells whether it exists; pricing it needs the order.
            var known = await logic.OrderHandler.CheckForCodeDiscount("SUMMER20", Brand, Store, AppVersion, token, http);
            var unknown = await logic.OrderHandler.CheckForCodeDiscount("WINTER99", Brand, Store, AppVersion, token, http);
            var discount = await logic.OrderHandler.GetCodeDiscount("SUMMER20", order, Brand, Store, AppVersion, token, http);
            var refused = await logic.OrderHandler.GetCodeDiscount("WINTER99", order, Brand, Store, AppVersion, token, http);

            Assert.True(known.CurrentObject);
            Assert.False(unknown.CurrentObject);
            Assert.Equal("SUMMER20", discount.CurrentObject.Code);
            // 6.50 is one fifth of the 32.50 basket.
            Assert.Equal(6.5M, discount.CurrentObject.DiscountValue);
            Assert.False(refused.IsSuccess);
            Assert.Equal("Unknown discount code.", refused.ErrorMessage);
        }
    }

    // OrderAnonymousHandler sends the token in ApplicationData.LoginResponse.
    [Collection("ApplicationData")]
    public class AnonymousOrderingJobsTests : IClassFixture<BackendFixture>
    {
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        [Fact]
        public async Task AnonymousOrderIsTakenAndItsStatusReadWithoutSigningIn()
        {
            var contact = new Opt_AnonymousOrderDetailsVm { FirstName = "Ola", LastName = "Dahl", EmailAddress = NewEmail() };
            // No user signs in here, so the menus are fetched with an empty token, and the PickUp
            // order goes out with contact details in place of a token.
            var submitted = await logic.OrderAnonymousHandler.SubmitOrderAnonymous(await OrderingJobsTests.BurgerAndCola(logic, http, string.Empty), null,
                OrderDeliveryTypeEnum.PickUp, true, null, null, null, null, contact, Brand, "central", true, AppVersion, http);

            var status = await logic.OrderAnonymousHandler.GetOrderStatusAnonymous(submitted.CurrentObject.OrderId, Brand, "central", AppVersion, http);
            // A random order id reads back as a failed result with "No such order.", the same
            // message another user's signed-in lookup gets.
            var unknown = await logic.OrderAnonymousHandler.GetOrderStatusAnonymous(Guid.NewGuid().ToString(), Brand, "central", AppVersion, http);

            Assert.True(submitted.CurrentObject.IsSuccess, submitted.CurrentObject.OptionalMessage);
            Assert.Equal(OrderStatusEnum.PENDING_POS_ACCEPTANCE_ASAP, status.CurrentObject.Status);
            Assert.Equal(submitted.CurrentObject.OrderId, status.CurrentObject.OrderId);
            Assert.False(unknown.IsSuccess);
            Assert.Equal("No such order.", unknown.ErrorMessage);
        }
    }
}
