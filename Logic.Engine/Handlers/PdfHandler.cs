/*
 * Downloads a PDF lunch menu for a brand and store as raw bytes through the injected request
 * handler, with brand, store and version headers and the caller's access token. A success that
 * carries a non-blank error message counts as failure. Exceptions are sent to App Center and
 * returned inside the result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;

namespace Logic.Engine.Handlers
{
    internal class PdfHandler : IPdfHandler
    {
        private IRequestHandler requestHandler;

        public PdfHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        public async Task<ObjectOperationResult<byte[]>> GetPdfLunchMenu(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };
                // The bytes come back as the result's object; turning the response into a byte
                // array is left to the request handler.
                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<byte[]>("customerresource/pdf", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<byte[]>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<byte[]>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<byte[]>(ex);
            }
        }
    }
}
