// Stand-in for the brand's API server: what the app shows besides the menus - article pictures,
// news, FAQ, the welcome picture, allergens, the lunch menu PDF and the stores' delivery details.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Logic.Models.Models;
using Newtonsoft.Json.Linq;
using Services.Models.Models;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddContentRoutes()
        {
            Add("GET", "resources/getimage/{pictureId}", TokenRule.Optional, GetArticlePicture);
            Add("GET", "information/news", TokenRule.Optional, KnownStore(call => Reply.Json(Seed.News)));
            Add("GET", "information/faq", TokenRule.Optional, KnownStore(call => Reply.Json(Seed.Faq)));
            Add("GET", "information/welcomeimagehash", TokenRule.Optional, KnownStore(call => Reply.Json(Seed.WelcomePictureHash)));
            Add("GET", "information/alergen", TokenRule.Optional, call => StoreEntry(call, Seed.Allergens));
            Add("GET", "customerresource/pdf", TokenRule.Optional, KnownStore(LunchMenuPdf));
            Add("GET", "order/deliverydetails", TokenRule.Optional, DeliveryDetails);
        }

        /// <summary>The picture as a base64 JSON string.</summary>
        private Reply GetArticlePicture(ApiCall call)
        {
            if (!Seed.ArticlePictures.TryGetValue(call.PathValues["pictureId"], out var picture))
            {
                return Reply.Error(HttpStatusCode.NotFound, "No picture with this id.");
            }

            return Reply.Json(picture);
        }

        /// <summary>The content of the file the seed names, as JSON (base64).</summary>
        private Reply LunchMenuPdf(ApiCall call)
        {
            var file = Seed.Files.FirstOrDefault(f => f.FullFileName == Seed.LunchMenuFile);
            if (file == null)
            {
                return Reply.Error(HttpStatusCode.NotFound, "No lunch menu.");
            }

            return Reply.Json(file.Content);
        }

        /// <summary>Today's opening hours of the store, with its open flag and delivery times from its status.</summary>
        private Reply DeliveryDetails(ApiCall call)
        {
            var store = call.StoreName;
            if (!Seed.OpeningHours.TryGetValue(store, out var hours) || !Seed.RestaurantStatus.TryGetValue(store, out var status))
            {
                return Reply.Error(HttpStatusCode.NotFound, "Unknown store.");
            }

            var today = DateTime.Today;
            return Reply.Json(new Order_DeliveryDetailsResponse
            {
                IsCurrentlyOpened = status.IsRestaurantOpen,
                OpenedFrom = today + hours.OpenedFrom,
                OpenedTo = today + hours.OpenedTo,
                OrdinaryDeliveryTimeInMinutesForCurrentMoment_Delivery = status.ExpectedDeliveryTime_Delivery,
                OrdinaryDeliveryTimeInMinutesForCurrentMoment_TakeAway = status.ExpectedDeliveryTime_TakeAway,
                OrdinaryDeliveryTimeInMinutesForCurrentMoment_EatIn = status.ExpectedDeliveryTime_Eatin,
                StandardMenuTimeFrom = today + hours.StandardMenuTimeFrom,
                FoodPropositionMenuTimeFrom = today + hours.FoodPropositionMenuTimeFrom
            });
        }
    }

    public partial class SeedData
    {
        /// <summary>Base64 article pictures by their picture id.</summary>
        public Dictionary<string, string> ArticlePictures { get; set; }

        public List<NewsServiceModel> News { get; set; }

        public List<FAQServiceModel> Faq { get; set; }

        /// <summary>The hash of the welcome picture, one of the Pictures.</summary>
        public string WelcomePictureHash { get; set; }

        /// <summary>Allergens by store, kept as written: the app's allergen type names no members.</summary>
        public Dictionary<string, List<JObject>> Allergens { get; set; }

        /// <summary>The FullFileName of the file that customerresource/pdf answers.</summary>
        public string LunchMenuFile { get; set; }

        /// <summary>Opening hours by store.</summary>
        public Dictionary<string, OpeningHoursSeed> OpeningHours { get; set; }
    }

    /// <summary>A store's daily hours and the times its menus start.</summary>
    public class OpeningHoursSeed
    {
        public TimeSpan OpenedFrom { get; set; }
        public TimeSpan OpenedTo { get; set; }
        public TimeSpan StandardMenuTimeFrom { get; set; }
        public TimeSpan FoodPropositionMenuTimeFrom { get; set; }
    }
}
