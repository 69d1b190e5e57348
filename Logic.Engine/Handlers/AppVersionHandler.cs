/*
 * Asks the backend whether this brand and app version are still accepted. It posts the brand name
 * and the three version numbers as JSON to the "version" endpoint through the shared
 * IRequestHandler, then copies the reply into a logic-layer VersionResponseModel. A failed call
 * returns a failed result that carries the service's error message and HTTP status code instead of
 * a model.
 */
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Models.Models;
using Services.Engine.Interfaces;
using System.Net.Http;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    public class AppVersionHandler : IAppVersionHandler
    {
        IRequestHandler requestHandler;
        public AppVersionHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }


        public async Task<ObjectOperationResult<VersionResponseModel>> Version(string brandName, int major, int minor, int build, HttpClientHandler httpClientHandler)
        {
            // The anonymous type's member names become the JSON keys, so renaming one changes the
            // body sent, e.g. {"brandName":"X","major":2,"minor":1,"build":7}.
            var body = new { brandName = brandName, major = major, minor = minor, build = build };

            var content = JsonConvert.SerializeObject(body);
            var serviceObject = await requestHandler.PostVersionCheck("version", content, httpClientHandler);
            if (serviceObject.IsSuccess)
            {
                // The model is filled field by field from the service object, so a field added to
                // the service response reaches callers only once it is mapped here.
                return new ObjectOperationResult<VersionResponseModel>(
                    new VersionResponseModel()
                    {
                        ErrorMessage = serviceObject.CurrentObject.ErrorMessage,
                        HasError = serviceObject.CurrentObject.HasError,
                        IsCurrentVersionValid = serviceObject.CurrentObject.IsCurrentVersionValid,
                        ValidApiVersionForCurrentBrand = serviceObject.CurrentObject.ValidApiVersionForCurrentBrand,
                        ValidMobileVersionForCurrentBrand = serviceObject.CurrentObject.ValidMobileVersionForCurrentBrand,
                        ValidUrlForCurrentBrand = serviceObject.CurrentObject.ValidUrlForCurrentBrand
                    }
                );
            }
            else
            {
                // IsSuccess is false on this branch, so the result is always marked unsuccessful.
                return new ObjectOperationResult<VersionResponseModel>(serviceObject.IsSuccess, hasError: true, serviceObject.ErrorMessage, serviceObject.HttpStatusCode);
            }
        }
    }
}
