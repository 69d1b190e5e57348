/*
 * Checks the calls made at app start and on the restaurant screens against the BackendFixture
 * server: version check, brand settings, translations and their hash, file info and download, the
 * restaurant list with pictures, store status, drop zones and the handling of an unknown access
 * token. Both classes take the fixture from the Backend collection so they can compare answers
 * with the server's prefix and seeded pictures. Calls that need a user first get a token from
 * SignInNewUser. The version check, brand settings, translations and drop zones are called without
 * one.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Logic.Engine;
using Xunit;
using static Tests.BackendFixture;

namespace Tests
{
    [Collection("Backend")]
    public class StartupJobsTests
    {
        readonly BackendFixture backend;
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        /// <summary>
        /// xUnit passes in the fixture shared by the Backend collection.
        /// </summary>
        public StartupJobsTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        [Fact]
        public async Task VersionCheckAcceptsTheCurrentVersionAndRefusesAnOlderOne()
        {
            var current = await logic.AppVersionHandler.Version(Brand, 1, 10, 0, http);
            // Comparing 1.9.9 with 1.10.0 also checks that the parts compare as numbers, because
            // as text "1.9.9" would sort after "1.10.0".
            var outdated = await logic.AppVersionHandler.Version(Brand, 1, 9, 9, http);

            Assert.True(current.CurrentObject.IsCurrentVersionValid);
            Assert.False(outdated.CurrentObject.IsCurrentVersionValid);
            // An outdated version is reported through IsCurrentVersionValid and
            // ValidMobileVersionForCurrentBrand, not as an error.
            Assert.False(outdated.CurrentObject.HasError);
            Assert.Equal("1.10.0", outdated.CurrentObject.ValidMobileVersionForCurrentBrand);
            // The URL returned for the brand is the fixture server's own prefix.
            Assert.Equal(backend.Server.Prefix, current.CurrentObject.ValidUrlForCurrentBrand);
        }

        [Fact]
        public async Task BrandSettingsAndTranslationsLoadBeforeSignIn()
        {
            var settings = await logic.RestaurantHandler.GetBrandSettings(Brand, AppVersion, http);
            var previousCulture = CultureInfo.CurrentCulture;
            try
            {
                // The translations and their hash follow CultureInfo.CurrentCulture, so the
                // culture is switched before each call.
                CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
                var swedish = await logic.ResourceHandler.GetTranslations(Brand, AppVersion, http);
                var swedishHash = await logic.ResourceHandler.GetTranslationsHash(Brand, AppVersion, http);
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                // The hash is checked to differ between the Swedish and English translations.
                var englishHash = await logic.ResourceHandler.GetTranslationsHash(Brand, AppVersion, http);

                Assert.Equal("Menu", settings.CurrentObject.MenuTabName);
                Assert.True(settings.CurrentObject.IsFacebookLoginEnabled);
                Assert.Equal("Meny", swedish.CurrentObject.Single(t => t.Key == "Menu").Value);
                Assert.Equal(64, swedishHash.CurrentObject.Length);
                Assert.NotEqual(swedishHash.CurrentObject, englishHash.CurrentObject);
            }
            finally
            {
                // Restored in finally so that a failed assertion does not leave the culture
                // changed for later code.
                CultureInfo.CurrentCulture = previousCulture;
            }
        }

        [Fact]
        public async Task FileInfoNamesTheFileThatGetFileDownloads()
        {
            var token = await SignInNewUser(logic, http);

            // GetFileInfo gives the FileHash that GetFile needs, so the file is fetched by that
            // hash and not by the name "lunchmenu".
            var info = await logic.ResourceHandler.GetFileInfo(Brand, "central", AppVersion, "lunchmenu", token, http);
            var file = await logic.ResourceHandler.GetFile(Brand, "central", AppVersion, info.CurrentObject.FileHash, token, http);
            // A hash that names no file comes back as a failed result with 404.
            var missing = await logic.ResourceHandler.GetFile(Brand, "central", AppVersion, "0000", token, http);

            Assert.Equal("lunch-menu.pdf", info.CurrentObject.FullFileName);
            // The bytes are checked by their "%PDF" header, read as ASCII.
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(file.CurrentObject));
            Assert.False(missing.IsSuccess);
            Assert.Equal(HttpStatusCode.NotFound, missing.HttpStatusCode);
        }
    }

    [Collection("Backend")]
    public class RestaurantJobsTests
    {
        readonly BackendFixture backend;
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        public RestaurantJobsTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        [Fact]
        public async Task RestaurantListIsTranslatedAndItsPictureLoads()
        {
            var token = await SignInNewUser(logic, http);

            var restaurants = (await logic.RestaurantHandler.GetRestaurantsList(Brand, AppVersion, token, http)).CurrentObject;
            // Restaurants are picked by NormalizedName because the order of the list is not
            // asserted.
            var central = restaurants.Single(r => r.NormalizedName == "central");
            var picture = await logic.RestaurantHandler.GetRestaurantImage(Brand, AppVersion, central.PictureHash, token, http);

            Assert.Equal(2, restaurants.Count);
            Assert.Equal(59.3326, central.PositionLatitude);
            // Opt_DeliveryPrice is nullable: it is 49 for central and null for harbour.
            Assert.Equal(49m, central.Opt_DeliveryPrice);
            Assert.Null(restaurants.Single(r => r.NormalizedName == "harbour").Opt_DeliveryPrice);
            // The downloaded picture must equal the bytes seeded on the server for that
            // PictureHash.
            Assert.Equal(backend.Server.Seed.Pictures[central.PictureHash], picture.CurrentObject);
        }

        [Fact]
        public async Task StoreStatusAndDropZonesAreTheChosenStores()
        {
            var token = await SignInNewUser(logic, http);

            var central = await logic.InformationHandler.GetRestaurantStatus(Brand, "central", AppVersion, token, http);
            var harbour = await logic.InformationHandler.GetRestaurantStatus(Brand, "harbour", AppVersion, token, http);
            // Drop zones are read without the access token.
            var dropZones = await logic.RestaurantHandler.GetDropZones(Brand, "central", AppVersion, http);

            Assert.True(central.CurrentObject.IsRestaurantOpen);
            Assert.False(harbour.CurrentObject.IsRestaurantOpen);
            Assert.NotNull(central.CurrentObject.CurrentRestaurantDateTime);
            Assert.Equal(2, dropZones.CurrentObject.DropZones.Count);
        }

        [Fact]
        public async Task AnUnknownAccessTokenGetsA401AsAFailedResult()
        {
            // An unknown token makes the server answer 401, which the handler returns as a failed
            // result carrying the server's text.
            var result = await logic.RestaurantHandler.GetRestaurantsList(Brand, AppVersion, "not-a-token", http);

            Assert.False(result.IsSuccess);
            Assert.Equal(HttpStatusCode.Unauthorized, result.HttpStatusCode);
            Assert.Equal("Unknown or expired access token.", result.ErrorMessage);
        }
    }
}
