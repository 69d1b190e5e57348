/*
 * Runs the logic handlers' menu and content calls against the test backend for the stores
 * "central" and "harbour" and an unknown "nowhere": the three menus, article pictures, news, FAQ,
 * welcome picture, allergens, the lunch menu PDF and delivery details. Each test signs in a fresh
 * user for its token and passes the same HttpClientHandler to every call. Each call returns a
 * result whose CurrentObject, IsSuccess and HttpStatusCode the tests read. Brand, AppVersion and
 * SignInNewUser come from BackendFixture through the static using.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using KC_OrderEngine_Models.Order.Enum;
using Logic.Engine;
using Logic.OrderEngine;
using Xunit;
using static Tests.BackendFixture;
using M = Tests.OrderEngineMenus;

namespace Tests
{
    [Collection("Backend")]
    public class MenuAndContentJobsTests
    {
        /// <summary>
        /// Comes in through the constructor from the Backend collection and is shared with the
        /// other backend test classes, which lets the tests read seeded data such as the article
        /// pictures.
        /// </summary>
        readonly BackendFixture backend;
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own LogicCollection and
        /// handler.
        /// </summary>
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        public MenuAndContentJobsTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        [Fact]
        public async Task TheThreeMenusLoadAndAnOrderStartsOnThem()
        {
            var token = await SignInNewUser(logic, http);

            var standard = await logic.ArticlesHandler.GetArticles(Brand, "central", AppVersion, token, http);
            var promotion = await logic.PromotionHandler.GetPromotionList(Brand, "central", AppVersion, token, http);
            var giftcard = await logic.GiftcardHandler.GetRestaurantGiftcardMenu(Brand, "central", AppVersion, token, http);
            var updated = await logic.ArticlesHandler.GetLastMenuUpdateTime(Brand, "central", AppVersion, token, http);
            var nowhere = await logic.ArticlesHandler.GetArticles(Brand, "nowhere", AppVersion, token, http);

            var now = DateTime.Now;
            // The order is built on the menus just fetched but uses the ids of OrderEngineMenus,
            // so the served standard menu must hold category 10 and a Cola item 100 priced 5.
            var order = OrderEngineHelper.InitOrderVm(now, standard.CurrentObject, promotion.CurrentObject, giftcard.CurrentObject);
            // A receipt has to be added to the initialized order before a menu is chosen, and a
            // category has to be chosen before one of its items.
            order = OrderEngineHelper.ChooseStandardMenu(OrderEngineHelper.AddReceiptToInitializedOrder(order, now), now);
            order = OrderEngineHelper.ChooseCategoryItem(OrderEngineHelper.ChooseCategory(order, M.Category, now), Guid.NewGuid(), M.Category, M.Cola, now);

            Assert.Equal(OrderMvvmMenuTypeStateEnum.StandardMenu, order.CurrentNavigationPath.MenuNav_MenuTypeState);
            Assert.Equal("Cola", order.CurrentOrder.OrderBasket[0].RitemList.Single().Name);
            Assert.Equal(5M, OrderEngineHelper.GetHashFromOrder(order.CurrentOrder).TotalPrice);
            Assert.Equal(M.LunchDeal, promotion.CurrentObject.PromotionList.Single().Id);
            Assert.Equal(M.GiftCard, giftcard.CurrentObject.GiftcardDefinitionList.Single().Id);
            // The separate timestamp call must return the same stamp that the full menu carries.
            Assert.Equal(standard.CurrentObject.LastMenuUpdateTime, updated.CurrentObject);
            // An unknown store comes back as a failed result with status NotFound rather than as
            // an exception.
            Assert.False(nowhere.IsSuccess);
            Assert.Equal(HttpStatusCode.NotFound, nowhere.HttpStatusCode);
        }

        [Fact]
        public async Task ArticlePicturesLoadAndAnUnknownOneIsAFailedResult()
        {
            var token = await SignInNewUser(logic, http);
            // The expected bytes come straight from the server's seed, and Assert.Equal compares
            // the arrays element by element.
            var expected = backend.Server.Seed.ArticlePictures["article-burger"];
            using (var client = new HttpClient(new HttpClientHandler()))
            {
                var picture = await logic.ArticlesHandler.GetArticleImage(Brand, "central", AppVersion, "article-burger", token, http);
                var unknown = await logic.ArticlesHandler.GetArticleImage(Brand, "central", AppVersion, "article-none", token, http);
                // The performance variant takes an HttpClient instead of brand, store, version and
                // token, hence the separate client that is disposed at the end of the block.
                var fast = await logic.ArticlesHandler.GetArticleImageWithPerformance("article-burger", client);
                var fastUnknown = await logic.ArticlesHandler.GetArticleImageWithPerformance("article-none", client);

                Assert.Equal(expected, picture.CurrentObject);
                Assert.Equal(expected, fast.CurrentObject);
                Assert.False(unknown.IsSuccess);
                Assert.Equal(HttpStatusCode.NotFound, unknown.HttpStatusCode);
                Assert.False(fastUnknown.IsSuccess);
                Assert.Equal(HttpStatusCode.NotFound, fastUnknown.HttpStatusCode);
            }
        }

        [Fact]
        public async Task NewsFaqWelcomePictureAndAllergensLoad()
        {
            var token = await SignInNewUser(logic, http);

            var news = await logic.InformationHandler.GetNewsList(Brand, "central", AppVersion, token, http);
            var faq = await logic.InformationHandler.GetFAQList(Brand, "central", AppVersion, token, http);
            var welcomeHash = await logic.InformationHandler.GetWelcomeImageHash(Brand, "central", AppVersion, token, http);
            // The welcome picture takes two steps: the information handler gives a hash and the
            // restaurant handler fetches the image by it.
            var welcome = await logic.RestaurantHandler.GetRestaurantImage(Brand, AppVersion, welcomeHash.CurrentObject, token, http);
            var central = await logic.InformationHandler.GetAllergens(Brand, "central", AppVersion, token, http);
            var harbour = await logic.InformationHandler.GetAllergens(Brand, "harbour", AppVersion, token, http);

            // Titles are compared in order, so the order in which the server returns the news is
            // part of the expectation.
            Assert.Equal(new[] { "Summer menu", "Harbour opens" }, news.CurrentObject.Select(n => n.Title));
            Assert.Equal(new DateTime(2024, 8, 31, 23, 59, 59), news.CurrentObject[0].ValidTo);
            Assert.Equal("Can I pay by card?", faq.CurrentObject[0].Question);
            Assert.Equal(20, faq.CurrentObject[1].DisplayWeight);
            Assert.True(welcome.IsSuccess);
            // Allergen lists differ by store: three for central and one for harbour.
            Assert.Equal(3, central.CurrentObject.Count);
            Assert.Single(harbour.CurrentObject);
        }

        [Fact]
        public async Task LunchMenuPdfAndDeliveryDetailsAreTheStoresOwn()
        {
            var token = await SignInNewUser(logic, http);

            var pdf = await logic.PdfHandler.GetPdfLunchMenu(Brand, "central", AppVersion, token, http);
            var central = await logic.OrderHandler.GetDeliveryDetails(Brand, "central", AppVersion, token, http);
            var harbour = await logic.OrderHandler.GetDeliveryDetails(Brand, "harbour", AppVersion, token, http);
            var unknown = await logic.OrderHandler.GetDeliveryDetails(Brand, "nowhere", AppVersion, token, http);

            // Every PDF file begins with the ASCII bytes "%PDF", so this checks that the payload
            // is a PDF without parsing it.
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf.CurrentObject));
            Assert.True(central.CurrentObject.IsCurrentlyOpened);
            Assert.False(harbour.CurrentObject.IsCurrentlyOpened);
            Assert.Equal(40, central.CurrentObject.OrdinaryDeliveryTimeInMinutesForCurrentMoment_Delivery);
            // Only the time of day is compared, so the date part of the value does not matter.
            Assert.Equal(new TimeSpan(11, 30, 0), harbour.CurrentObject.FoodPropositionMenuTimeFrom.TimeOfDay);
            Assert.False(unknown.IsSuccess);
            Assert.Equal(HttpStatusCode.NotFound, unknown.HttpStatusCode);
        }
    }
}
