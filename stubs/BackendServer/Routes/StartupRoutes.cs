// Stand-in for the brand's API server: the version check, brand settings, translations and files.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Models.Models;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddStartupRoutes()
        {
            Add("POST", "version", TokenRule.None, VersionCheck);
            Add("GET", "restaurant/getbrandstatus", TokenRule.None, call => Reply.Json(Seed.Brand.Settings));
            Add("GET", "resources/gettranslations/{culture}", TokenRule.None, call => Reply.Json(Translations(call.PathValues["culture"])));
            Add("GET", "resources/gettranslationshash/{culture}", TokenRule.None, call => Reply.Json(Hash(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(Translations(call.PathValues["culture"]))))));
            Add("GET", "resources/fileinfo/{destination}", TokenRule.Optional, FileInfo);
            Add("GET", "resources/getfile/{hash}", TokenRule.Optional, GetFile);
        }

        /// <summary>An unknown brand is answered with HasError inside a successful reply.</summary>
        private Reply VersionCheck(ApiCall call)
        {
            var body = call.Body<Dictionary<string, object>>();
            if (!string.Equals(body["brandName"] as string, Seed.Brand.Name, StringComparison.OrdinalIgnoreCase))
            {
                return Reply.Json(new VersionResponseServiceModel { HasError = true, ErrorMessage = "Unknown brand." });
            }

            var appVersion = new Version(Convert.ToInt32(body["major"]), Convert.ToInt32(body["minor"]), Convert.ToInt32(body["build"]));
            return Reply.Json(new VersionResponseServiceModel
            {
                IsCurrentVersionValid = appVersion >= Version.Parse(Seed.Brand.MinimumAppVersion),
                ValidMobileVersionForCurrentBrand = Seed.Brand.MinimumAppVersion,
                ValidApiVersionForCurrentBrand = Seed.Brand.ApiVersion,
                ValidUrlForCurrentBrand = Prefix
            });
        }

        /// <summary>The culture's translations, or the brand's default culture's when it has none.</summary>
        private List<PublicApiTranslationModel> Translations(string culture)
        {
            return Seed.Translations.TryGetValue(culture, out var translations) ? translations : Seed.Translations[Seed.DefaultCulture];
        }

        private Reply FileInfo(ApiCall call)
        {
            var file = Seed.Files.FirstOrDefault(f => f.Destination == call.PathValues["destination"]);
            if (file == null)
            {
                return Reply.Error(HttpStatusCode.NotFound, "No file for this destination.");
            }

            return Reply.Json(new FileInfoVm { FullFileName = file.FullFileName, FileHash = Hash(file.Content) });
        }

        private Reply GetFile(ApiCall call)
        {
            var file = Seed.Files.FirstOrDefault(f => Hash(f.Content) == call.PathValues["hash"]);
            if (file == null)
            {
                return Reply.Error(HttpStatusCode.NotFound, "No file with this hash.");
            }

            return Reply.Bytes(file.Content);
        }
    }

    public partial class SeedData
    {
        /// <summary>Translations by culture name.</summary>
        public Dictionary<string, List<PublicApiTranslationModel>> Translations { get; set; }

        public string DefaultCulture { get; set; }

        public List<FileSeed> Files { get; set; }
    }

    /// <summary>A file the app downloads: where it is shown, its name and its content (base64 in the seed).</summary>
    public class FileSeed
    {
        public string Destination { get; set; }
        public string FullFileName { get; set; }
        public byte[] Content { get; set; }
    }
}
