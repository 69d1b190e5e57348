// Stand-in for the brand's API server: the brand's restaurants, their pictures, status and drop zones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Logic.Models.Models;
using Newtonsoft.Json.Linq;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddRestaurantRoutes()
        {
            Add("GET", "restaurant/list", TokenRule.Optional, call => Reply.Json(Seed.Restaurants));
            Add("GET", "resources/getimageglobal/{hash}", TokenRule.Optional, GetPicture);
            Add("GET", "information/getrestaurantstatus", TokenRule.Optional, RestaurantStatus);
            Add("GET", "restaurant/dropzones", TokenRule.None, call => StoreEntry(call, Seed.DropZones));
        }

        /// <summary>The picture as a base64 JSON string.</summary>
        private Reply GetPicture(ApiCall call)
        {
            if (!Seed.Pictures.TryGetValue(call.PathValues["hash"], out var picture))
            {
                return Reply.Error(HttpStatusCode.NotFound, "No picture with this hash.");
            }

            return Reply.Json(picture);
        }

        /// <summary>The status of the store named in the StoreName header, at the server's time.</summary>
        private Reply RestaurantStatus(ApiCall call)
        {
            if (!Seed.RestaurantStatus.TryGetValue(call.StoreName, out var status))
            {
                return Reply.Error(HttpStatusCode.NotFound, "Unknown store.");
            }

            status.CurrentRestaurantDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return Reply.Json(status);
        }

        /// <summary>The handler, for a store of the seed only; any other store is refused with 404.</summary>
        private RouteHandler KnownStore(RouteHandler handler)
        {
            return call => Seed.Restaurants.Any(r => r.NormalizedName == call.StoreName) ? handler(call) : Reply.Error(HttpStatusCode.NotFound, "Unknown store.");
        }

        /// <summary>The entry of the store named in the StoreName header.</summary>
        private static Reply StoreEntry<T>(ApiCall call, Dictionary<string, T> byStore)
        {
            if (!byStore.TryGetValue(call.StoreName, out var entry))
            {
                return Reply.Error(HttpStatusCode.NotFound, "Unknown store.");
            }

            return Reply.Json(entry);
        }
    }

    public partial class SeedData
    {
        /// <summary>Base64 pictures by their hash.</summary>
        public Dictionary<string, string> Pictures { get; set; }

        /// <summary>Status by store (the restaurant's NormalizedName).</summary>
        public Dictionary<string, RestaurantStatusModel> RestaurantStatus { get; set; }

        /// <summary>Drop zone info by store, kept as written: the app's drop zone type names no members.</summary>
        public Dictionary<string, JObject> DropZones { get; set; }
    }
}
