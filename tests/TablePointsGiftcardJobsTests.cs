/*
 * Runs the table-ordering, points and gift-card calls of LogicCollection against the
 * BackendFixture server for the store "central". The table test follows one order through its
 * whole life: table check, save, read back, discounts, a payment left pending, a payment that
 * succeeds once the server is told to allow it, and a repeat payment after the order is gone.
 * Points earned from an order are spent on money loaded to the account. The gift-card tests use a
 * seeded account's cards to check pending, cancelled and confirmed transactions and a transfer to
 * a new user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Enum;
using Logic.Engine;
using Logic.Models.Enums;
using Logic.Models.Models;
using Logic.Models.Models.Giftcard;
using Xunit;
using static Tests.BackendFixture;

namespace Tests
{
    [Collection("Backend")]
    public class TablePointsGiftcardJobsTests : IDisposable
    {
        /// <summary>
        /// These store and table codes are seeded on the server, and the table comes back as "Table
        /// 4".
        /// </summary>
        const string Store = "central";
        const string Table = "T-CENTRAL-04";
        /// <summary>
        /// Kept so that the tests and Dispose can reach backend.Server.PaymentsSucceed.
        /// </summary>
        readonly BackendFixture backend;
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        public TablePointsGiftcardJobsTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        /// <summary>
        /// xUnit calls Dispose after each test, so a test that turns payments on cannot leave them
        /// on for the next test in the collection.
        /// </summary>
        public void Dispose()
        {
            backend.Server.PaymentsSucceed = false;
        }

        /// <summary>
        /// Logs in with the given password and keeps only the access token from the result.
        /// </summary>
        async Task<string> SignIn(string email, string password)
        {
            return (await logic.LoginHandler.Login(email, password, AppVersion, http)).CurrentObject.AccessToken;
        }

        /// <summary>
        /// Signs in the seeded account that holds the gift cards used below.
        /// </summary>
        Task<string> SignInAnna()
        {
            return SignIn("anna.berg@example.com", "Summer2024!");
        }

        [Fact]
        public async Task OrderSavedToAKnownTableIsReadBackDiscountedAndPaidOnce()
        {
            var token = await SignInNewUser(logic, http);
            var table = await logic.OrderTableHandler.CheckRestaurantTable(Table, Brand, Store, AppVersion, token, http);
            var unknown = await logic.OrderTableHandler.CheckRestaurantTable("T-NOWHERE", Brand, Store, AppVersion, token, http);

            // The order comes from OrderingJobsTests.BurgerAndCola and is saved with the note
            // "window seat", which GetSavedOrder later returns as Description.
            var saved = await logic.OrderTableHandler.SaveOrderToTable(await OrderingJobsTests.BurgerAndCola(logic, http, token), Table, "window seat", Brand, Store, AppVersion, true, token, http);
            var orderId = saved.CurrentObject.OrderId;
            // GetSavedOrder takes no order id; the order is found through the access token.
            var back = (await logic.OrderTableHandler.GetSavedOrder(Brand, Store, AppVersion, token, http)).CurrentObject;
            var special = await logic.OrderTableHandler.GetSpecialDiscount(orderId, Brand, Store, AppVersion, token, http);
            var code = await logic.OrderTableHandler.GetCodeDiscount("SUMMER20", orderId, Brand, Store, AppVersion, token, http);
            var payments = new List<PaymentAction> { new PaymentAction { Amount = 32.5M } };
            // PaymentsSucceed is still false here, so this payment stays PENDING_FROM_CUSTOMER
            // with 0 paid and earns no points.
            var unpaid = await logic.OrderTableHandler.PayForSavedTable(orderId, payments, Brand, Store, AppVersion, token, http);
            var waiting = (await logic.OrderTableHandler.GetSavedOrder(Brand, Store, AppVersion, token, http)).CurrentObject;
            var pointsWhileWaiting = (await logic.OrderHandler.GetOrderPoints(Brand, Store, AppVersion, token, http)).CurrentObject;
            // From here on the server settles payments, so the same payment list completes.
            backend.Server.PaymentsSucceed = true;
            var paid = await logic.OrderTableHandler.PayForSavedTable(orderId, payments, Brand, Store, AppVersion, token, http);
            // Paying again after the order is settled fails, even with null payments, because no
            // order is waiting at the table any more.
            var again = await logic.OrderTableHandler.PayForSavedTable(orderId, null, Brand, Store, AppVersion, token, http);
            // Once the order is paid, GetSavedOrder succeeds but returns a null object instead of
            // failing.
            var afterPaying = await logic.OrderTableHandler.GetSavedOrder(Brand, Store, AppVersion, token, http);

            Assert.Equal("Table 4", table.CurrentObject.TableName);
            Assert.False(unknown.IsSuccess);
            Assert.Equal("Unknown table.", unknown.ErrorMessage);
            Assert.True(saved.CurrentObject.IsSuccess, saved.CurrentObject.OptionalMessage);
            Assert.Equal(orderId, back.Id);
            Assert.Equal(OrderStatusEnum.SAVED_AT_TABLE, back.Status);
            Assert.Equal(OrderDeliveryTypeEnum.TableMode, back.DeliveryType);
            Assert.Equal(32.5M, back.TotalBrutto);
            Assert.Equal("window seat", back.Description);
            // The single receipt lists its items in exactly this order.
            Assert.Equal(new[] { "Burger", "Lettuce", "Fries", "Dip", "Cola" }, back.Receipts.Single().RItems.Select(r => r.Name));
            Assert.Equal(2.75M, special.CurrentObject.DiscountValue);
            // The discounts are only read here, never applied: the amount paid below is still the
            // full 32.5.
            Assert.Equal(6.5M, code.CurrentObject.DiscountValue);
            Assert.Equal(BrandOperationStatusEnum.PENDING_FROM_CUSTOMER, unpaid.CurrentObject.OrderPaymentResponseList.Single().Status);
            Assert.Equal(0M, unpaid.CurrentObject.OrderPaymentResponseList.Single().AmountPaid);
            Assert.Equal(OrderStatusEnum.SAVED_AT_TABLE_PENDING_CLIENT_PAYMENT, waiting.Status);
            Assert.Equal(0M, waiting.TotalPaid);
            Assert.Empty(pointsWhileWaiting);
            Assert.True(paid.CurrentObject.IsSuccess);
            Assert.Equal(32.5M, paid.CurrentObject.OrderPaymentResponseList.Single().AmountPaid);
            // Paying the 32.5 total earned 32 points, which is the user's only points entry.
            Assert.Equal(32, (await logic.OrderHandler.GetOrderPoints(Brand, Store, AppVersion, token, http)).CurrentObject.Single().PointsAmount);
            Assert.False(again.IsSuccess);
            Assert.Equal("No such order waiting at a table.", again.ErrorMessage);
            Assert.True(afterPaying.IsSuccess);
            Assert.Null(afterPaying.CurrentObject);
        }

        [Fact]
        public async Task PointsLoadMoneyOnTheAccountButNotMoreThanTheUserHas()
        {
            var token = await SignInNewUser(logic, http);
            // This take-away order gives the user a first points entry of 32.
            await logic.OrderHandler.SubmitOrder(await OrderingJobsTests.BurgerAndCola(logic, http, token), null, OrderDeliveryTypeEnum.TakeAway, true, null, null, null, null, Brand, Store, true, AppVersion, token, http);
            var money = (await logic.PointsHandler.LoadMoneyDefinition(Brand, Store, AppVersion, token, http)).CurrentObject;
            var coupons = (await logic.PointsHandler.LoadCouponsDefinition(Brand, Store, AppVersion, token, http)).CurrentObject;
            // Quantity 1 of the money definition costs PointsPerOneDefinition points, which is 20
            // here.
            var load = new LoadAccountWithMoneyAction { CurrencyAmountForOneDefinition = money.CurrencyAmountForOneDefinition, PointsPerOneDefinition = money.PointsPerOneDefinition, Quantity = 1 };

            var loaded = await logic.PointsHandler.LoadAccountWithMoneyFromPoints(Brand, Store, AppVersion, load, token, http);
            // Repeats the same request. After the first load, 32 - 20 = 12 points are left, fewer
            // than the 20 needed, so the server answers 409 "Not enough points."
            var tooMany = await logic.PointsHandler.LoadAccountWithMoneyFromPoints(Brand, Store, AppVersion, load, token, http);
            var account = (await logic.PointsHandler.LoadDetailedMoneyLoaded(Brand, Store, AppVersion, token, http)).CurrentObject;
            var points = (await logic.OrderHandler.GetOrderPoints(Brand, Store, AppVersion, token, http)).CurrentObject;

            Assert.Equal(20, money.PointsPerOneDefinition);
            Assert.Equal(40, coupons.PointsPerOneDefinition);
            Assert.True(loaded.IsSuccess, loaded.ErrorMessage);
            // The points history is +32 from the order and -20 for the single load.
            Assert.Equal(new[] { 32, -20 }, points.Select(p => p.PointsAmount));
            // The one definition loaded 10 onto the account.
            Assert.Equal(10M, account.AvailableAmount);
            Assert.Equal(TopUpSourceTypeEnum.POINTS, (TopUpSourceTypeEnum)account.DetailedTransactionList.Single().TopUpSource);
            Assert.False(tooMany.IsSuccess);
            Assert.Equal(HttpStatusCode.Conflict, tooMany.HttpStatusCode);
            Assert.Equal("Not enough points.", tooMany.ErrorMessage);
        }

        [Fact]
        public async Task GiftcardPaymentTakesFromTheCardUntilCancelledAndAConfirmedOneStays()
        {
            var token = await SignInAnna();
            var drinks = (await logic.GiftcardHandler.GetGiftcardSalesInfo(Brand, Store, AppVersion, "GCA-1001", token, http)).CurrentObject.GiftcardDefinitionList.Single(g => g.GroupName == "Drinks");
            // Builds a payment from card GCA-1001 for the given quantity of the first article in
            // the Drinks group.
            GiftcardNewArticleTransactionAction Colas(int quantity) => new GiftcardNewArticleTransactionAction
            {
                QrCode = "GCA-1001",
                GiftCardArticleToSpendList = new List<GiftCardArticleToSpendVm> { new GiftCardArticleToSpendVm { GroupId = drinks.GiftCardGroupId, GiftcardArticleId = drinks.GiftcardArticleList[0].Id, Quantity = quantity } }
            };
            // Moves a transaction to the given status through ChangeGiftcardTransactionStatus.
            Task<ObjectOperationResult<GiftCardIssueActionResultVm>> SetStatus(string transaction, BrandOperationStatusEnum status) =>
                logic.GiftcardHandler.ChangeGiftcardTransactionStatus(Brand, Store, AppVersion, new GiftcardTransactionChangeStatusAction { GiftcardTransaction = transaction, StatusToSet = status }, token, http);
            // Reads how many Drinks articles the card still has available to spend.
            async Task<decimal> DrinksLeft() => (await logic.GiftcardHandler.GetGiftcardSalesInfo(Brand, Store, AppVersion, "GCA-1001", token, http)).CurrentObject.GiftcardDefinitionList.Single(g => g.GroupName == "Drinks").CountAvailableToSpend;

            // A pending spend of 3 already holds the articles, so the count left drops from 3 to 0
            // before any confirmation.
            var spent = (await logic.GiftcardHandler.IssueArticleGiftcardPayment(Brand, Store, AppVersion, Colas(3), token, http)).CurrentObject;
            var leftWhilePending = await DrinksLeft();
            // With 0 left, one more article is refused.
            var tooMany = await logic.GiftcardHandler.IssueArticleGiftcardPayment(Brand, Store, AppVersion, Colas(1), token, http);
            // Cancelling the pending transaction returns the 3 articles to the card.
            var cancelled = await SetStatus(spent.TransactionId, BrandOperationStatusEnum.CANCELLED);
            var leftAfterCancel = await DrinksLeft();
            var confirmedId = (await logic.GiftcardHandler.IssueArticleGiftcardPayment(Brand, Store, AppVersion, Colas(1), token, http)).CurrentObject.TransactionId;
            // Setting CREATED confirms the spend. After that, CANCELLED is refused, so the card
            // keeps 2 of its 3.
            var confirmed = await SetStatus(confirmedId, BrandOperationStatusEnum.CREATED);
            var cancelConfirmed = await SetStatus(confirmedId, BrandOperationStatusEnum.CANCELLED);

            Assert.Equal(BrandOperationStatusEnum.PENDING_FROM_CUSTOMER, spent.TransactionStatus);
            Assert.Equal(3M, spent.GiftcardDefinitionList.Single().CountToSpend);
            Assert.Equal(0M, leftWhilePending);
            Assert.False(tooMany.IsSuccess);
            Assert.Equal("Not enough left on the gift card.", tooMany.ErrorMessage);
            Assert.Equal(BrandOperationStatusEnum.CANCELLED, cancelled.CurrentObject.TransactionStatus);
            Assert.Equal(3M, leftAfterCancel);
            Assert.Equal(BrandOperationStatusEnum.CREATED, confirmed.CurrentObject.TransactionStatus);
            Assert.False(cancelConfirmed.IsSuccess);
            Assert.Equal("The transaction cannot be set to this status.", cancelConfirmed.ErrorMessage);
            Assert.Equal(2M, await DrinksLeft());
        }

        [Fact]
        public async Task UsedAndExpiredCardsAreHistoryAndATransferredCardMovesToTheReceiversList()
        {
            var token = await SignInAnna();
            var receiverEmail = NewEmail();
            await logic.RegisterHandler.Register("Per", "Nilsson", receiverEmail, "Secret-2", AppVersion, http);
            var receiverToken = await SignIn(receiverEmail, "Secret-2");
            // Lists the QR codes of the cards currently held by the user behind the given token.
            async Task<IEnumerable<string>> Cards(string userToken) => (await logic.GiftcardHandler.GetCustomerGiftcards(Brand, Store, AppVersion, userToken, http)).CurrentObject.Select(c => c.GiftcardQrCode);

            var inUse = await Cards(token);
            // Cards in the history are kept apart from those returned by GetCustomerGiftcards.
            var history = (await logic.GiftcardHandler.GetGiftcardHistory(Brand, Store, AppVersion, token, http)).CurrentObject.Select(c => c.GiftcardQrCode);
            // The owner passes GCM-1002 to the new user, named by e-mail address.
            var transferred = await logic.GiftcardHandler.TransferGiftcardToOtherCustomer(Brand, Store, AppVersion, new GiftcardTransferAction { QrCode = "GCM-1002", ReceiverUserName = receiverEmail }, token, http);
            // The receiver tries to pass on a card it does not hold, and the server answers as if
            // the card did not exist.
            var notTheirs = await logic.GiftcardHandler.TransferGiftcardToOtherCustomer(Brand, Store, AppVersion, new GiftcardTransferAction { QrCode = "GCA-1001", ReceiverUserName = receiverEmail }, receiverToken, http);

            Assert.Contains("GCA-1001", inUse);
            Assert.Contains("GCM-1002", inUse);
            Assert.Equal(new[] { "GCA-1003", "GCM-1004" }, history);
            Assert.True(transferred.IsSuccess, transferred.ErrorMessage);
            // After the transfer the receiver holds only GCM-1002, and the sender no longer lists
            // it.
            Assert.Equal(new[] { "GCM-1002" }, await Cards(receiverToken));
            Assert.DoesNotContain("GCM-1002", await Cards(token));
            Assert.False(notTheirs.IsSuccess);
            Assert.Equal("No such gift card.", notTheirs.ErrorMessage);
        }
    }
}
