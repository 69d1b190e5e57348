// Stand-in for the brand's API server: its seed data, read once from SeedData.json beside the
// program. Route groups add the keys they read in their own part of this class.
using System;
using System.Collections.Generic;
using System.IO;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Models.Models;

namespace BackendServer
{
    public partial class SeedData
    {
        public BrandSeed Brand { get; set; }

        /// <summary>Accounts that exist from the start.</summary>
        public List<UserAccount> Users { get; set; }

        public List<RestaurantServiceModel> Restaurants { get; set; }

        public static SeedData Load()
        {
            return JsonConvert.DeserializeObject<SeedData>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SeedData.json")));
        }
    }

    public class BrandSeed
    {
        public string Name { get; set; }

        /// <summary>The oldest app version (major.minor.build) still served.</summary>
        public string MinimumAppVersion { get; set; }

        public string ApiVersion { get; set; }

        /// <summary>What restaurant/getbrandstatus answers.</summary>
        public RestaurantStatusModel Settings { get; set; }
    }
}
