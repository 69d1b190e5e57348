// The start: the app's part of the flow, run against the API server stand-in (stubs/BackendServer).
// Start: dotnet run --project example -- http://127.0.0.1:PORT/
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Configurations;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Helpers;
using Layout.ZentaVikCustomerApp.DependencyInterfaces;
using Layout.ZentaVikCustomerApp.Droid.DependencyHandlers;
using Logic.Engine;
using Logic.Models.Enums;
using Logic.Models.Models;
using Logic.OrderEngine;
using Services.Models.UrlManagement;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Returns 0 once the order status is printed and 1 on a wrong argument count or a failed
        /// step. Exceptions other than InvalidOperationException propagate, but only after the
        /// overlay is hidden.
        /// </summary>
        public static async Task<int> Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: Example http://127.0.0.1:PORT/");
                return 1;
            }

            var brand = SelectedConfiguration.CurrentConfiguration.BrandName;
            var appVersion = SelectedConfiguration.CurrentConfiguration.AndroidVersionName;
            // This must be set before any handler call, because every request path is appended to
            // it.
            UrlManager.BaseAddress = args[0];
            Console.WriteLine($"Brand: {brand}");

            // Forms is set up on an activity and the current Application created before any
            // DependencyService use or overlay call.
            Forms.Init(new Activity());
            new Application { MainPage = new ContentPage() };
            DependencyService.Register<IProgressDialogHandler, ProgressDialogHandler>();
            var progress = DependencyService.Get<IProgressDialogHandler>();
            // Shown just before the try, so the finally hides it on every way out of the try.
            progress.ShowProgressDialog(string.Empty, "Loading");
            try
            {
                var logic = new LogicCollection();
                // One handler is shared by all calls; the request layer never disposes it.
                var http = new HttpClientHandler();

                // For example "2.5.1" gives Major 2, Minor 5, Build 1. "2.5" gives Build -1. A
                // non-numeric string throws FormatException, which the catch below does not
                // handle.
                var parsedAppVersion = Version.Parse(appVersion);
                // Ok throws on failure, so CurrentObject is read only from successful results. An
                // outdated version is printed but does not stop the run.
                var version = Ok(await logic.AppVersionHandler.Version(brand, parsedAppVersion.Major, parsedAppVersion.Minor, parsedAppVersion.Build, http), "Version check").CurrentObject;
                Console.WriteLine($"Version check: {appVersion} is {(version.IsCurrentVersionValid ? "current" : "outdated")} (the brand's valid version: {version.ValidMobileVersionForCurrentBrand})");

                // The "N" format gives 32 hex digits without dashes, so each run registers a new
                // address.
                var email = $"user{Guid.NewGuid():N}@example.com";
                Ok(await logic.RegisterHandler.Register("Eva", "Holm", email, "Secret-1", appVersion, http), "Register");
                var login = Ok(await logic.LoginHandler.Login(email, "Secret-1", appVersion, http), "Login").CurrentObject;
                Console.WriteLine($"Login: {email} registered and signed in ({login.TokenType} token, expires in {login.ExpiresIn} s)");

                // The access token from login is passed to every later call.
                var restaurants = Ok(await logic.RestaurantHandler.GetRestaurantsList(brand, appVersion, login.AccessToken, http), "Restaurants").CurrentObject;
                Console.WriteLine($"Restaurants: {string.Join(", ", restaurants.Select(r => $"{r.Name} ({r.NormalizedName})"))}");
                // An empty restaurant list throws here with an exception the catch below does not
                // handle.
                var store = restaurants[0].NormalizedName;

                var standard = Ok(await logic.ArticlesHandler.GetArticles(brand, store, appVersion, login.AccessToken, http), "Standard menu").CurrentObject;
                var promotion = Ok(await logic.PromotionHandler.GetPromotionList(brand, store, appVersion, login.AccessToken, http), "Promotion menu").CurrentObject;
                var giftcard = Ok(await logic.GiftcardHandler.GetRestaurantGiftcardMenu(brand, store, appVersion, login.AccessToken, http), "Gift card menu").CurrentObject;
                // Both the Cola and the burger are picked from the first child category of the
                // standard menu's root.
                var category = standard.RootCategory.ChildCategoryList[0];
                Console.WriteLine($"Menus of {store}: {string.Join(", ", category.ChildItemList.Select(i => i.Article.Name))}; promotions: {string.Join(", ", promotion.PromotionList.Select(i => i.Article.Name))}; gift cards: {string.Join(", ", giftcard.GiftcardDefinitionList.Select(g => g.Id))}");

                // A Cola and a Burger with the first choice of its product level.
                var cola = category.ChildItemList.First(i => i.Article.Name == "Cola");
                // First throws InvalidOperationException when nothing matches, which the catch
                // reports as a plain message.
                var burger = category.ChildItemList.First(i => i.Article.ComposedArticleList != null);
                var productLevel = burger.Article.ComposedArticleList[0].LevelList.First(l => l.Type == LevelTypeEnum.Product);
                var now = DateTime.Now;
                // This row Guid is kept because SelectLevelItem is given it again, in two argument
                // places, after ChooseCategoryItem uses it.
                var burgerRow = Guid.NewGuid();
                // Each helper returns an order that is reassigned, so the steps must run in this
                // order: init, receipt, standard menu, category, burger, level choice, accept,
                // then Cola. All of them share one timestamp.
                var order = OrderEngineHelper.InitOrderVm(now, standard, promotion, giftcard);
                order = OrderEngineHelper.ChooseStandardMenu(OrderEngineHelper.AddReceiptToInitializedOrder(order, now), now);
                order = OrderEngineHelper.ChooseCategory(order, category.Id, now);
                order = OrderEngineHelper.ChooseCategoryItem(order, burgerRow, category.Id, burger.Id, now);
                order = OrderEngineHelper.SelectLevelItem(order, Guid.NewGuid(), burgerRow, burgerRow, productLevel.Id, productLevel.SelectableItemList[0].Id, now);
                order = OrderEngineHelper.AcceptParentItemOptions(order, now);
                order = OrderEngineHelper.ChooseCategoryItem(order, Guid.NewGuid(), category.Id, cola.Id, now);
                // Flattens the rows of every receipt in the basket into one sequence.
                foreach (var ritem in order.CurrentOrder.OrderBasket.SelectMany(r => r.RitemList))
                {
                    // "0.##" prints 2 as "2" and 1.5 as "1.5"; "0.00" prints 4.5 as "4.50".
                    Console.WriteLine($"Basket: {ritem.TotalQuantity:0.##} x {ritem.Name} {ritem.OneBrutto:0.00}");
                }
                Console.WriteLine($"Total: {OrderCalculationHelper.GetTotalBruttoPriceForCurrentOrder(order.CurrentOrder):0.00}");

                // Two checks apply: Ok rejects a failed request, and the returned object's own
                // IsSuccess rejects an order the server refused.
                var submitted = Ok(await logic.OrderHandler.SubmitOrder(order, null, OrderDeliveryTypeEnum.TakeAway, true, null, null, null, null, brand, store, true, appVersion, login.AccessToken, http), "Submit").CurrentObject;
                if (!submitted.IsSuccess)
                {
                    throw new InvalidOperationException("Submit failed: " + submitted.OptionalMessage);
                }
                Console.WriteLine($"Order: {submitted.OrderId} submitted");

                var status = Ok(await logic.OrderHandler.GetOrderStatus(submitted.OrderId, brand, store, appVersion, login.AccessToken, http), "Order status").CurrentObject;
                // ExpectedDeliveryTime is taken as ticks and printed as 24-hour time.
                Console.WriteLine($"Status: {status.Status}, expected at {new DateTime(status.ExpectedDeliveryTime):HH:mm}");
                return 0;
            }
            catch (InvalidOperationException ex)
            {
                // Only the message goes to stderr, with no stack trace.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            finally
            {
                progress.HideProgressDialog();
            }
        }

        static T Ok<T>(T result, string step) where T : BaseOperationResult
        {
            // For example, a failed login throws "Login failed: " followed by the result's
            // ErrorMessage.
            if (!result.IsSuccess)
            {
                throw new InvalidOperationException($"{step} failed: {result.ErrorMessage}");
            }
            return result;
        }
    }
}
