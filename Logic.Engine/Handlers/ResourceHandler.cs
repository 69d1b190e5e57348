namespace Logic.Engine.Handlers
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Logic.Engine.Interfaces;
    using Logic.Models.Models;
    using Services.Engine.Helpers;
    using Services.Engine.Interfaces;
    using Services.Models.Models;

    /// <summary>
    /// Implementation of the <see cref="IResourceHandler"/> interface.
    /// </summary>
    internal class ResourceHandler : IResourceHandler
    {
        private IRequestHandler requestHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceHandler"/> class.
        /// </summary>
        /// <param name="requestHandler">The request handler.</param>
        public ResourceHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        /// <summary>
        /// Get a file.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch file for.</param>
        /// <param name="storeName">The name of the stpre to fetch file for.</param>
        /// <param name="version">The name of the version to fetch file for.</param>
        /// <param name="filehash">The file hash.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the downloaded file.</returns>
        public async Task<ObjectOperationResult<byte[]>> GetFile(string brandName, string storeName, string version, string filehash, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                // Dictionary.Add throws on a duplicate key, so each header name may appear only
                // once; the throw is caught below.
                var requestHeaderList = new Dictionary<string, string>();
                requestHeaderList.Add("BrandName", brandName);
                requestHeaderList.Add("StoreName", storeName);
                requestHeaderList.Add("AppVersion", version);

                // The hash is placed into the path unescaped, so it must not contain '/' or '?'
                // characters.
                ServiceObjectOperationResult<byte[]> executionResult = await this.requestHandler.GetFileResultWithHeaders(string.Format("resources/getfile/{0}", filehash), accessToken, requestHeaderList, httpClientHandler);
                // A response flagged successful but carrying an error message still counts as a
                // failure here.
                if (executionResult.IsSuccess && string.IsNullOrWhiteSpace(executionResult.ErrorMessage))
                {
                    return new ObjectOperationResult<byte[]>(executionResult.CurrentObject);
                }

                // Failures keep the server's message and status code so callers can tell an auth
                // error from a missing file.
                return new ObjectOperationResult<byte[]>(false, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                // Any exception, including one from the request handler, is logged and turned into
                // a failed result, so this method never throws to the caller.
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<byte[]>(ex);
            }
        }

        /// <summary>
        /// Get file info.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch file info for.</param>
        /// <param name="storeName">The name of the store to fetch file info for.</param>
        /// <param name="version">The name of the version to fetch file info for.</param>
        /// <param name="destination">The destination info.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the file info model.</returns>
        public async Task<ObjectOperationResult<FileInfoVm>> GetFileInfo(string brandName, string storeName, string version, string destination, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var requestHeaderList = new Dictionary<string, string>();
                requestHeaderList.Add("BrandName", brandName);
                requestHeaderList.Add("StoreName", storeName);
                requestHeaderList.Add("AppVersion", version);

                // The destination goes into the path as given, for example "menu" becomes
                // "resources/fileinfo/menu".
                ServiceObjectOperationResult<FileInfoVm> executionResult = await this.requestHandler.GetServiceObjectOperationResultWithHeaders<FileInfoVm>(string.Format("resources/fileinfo/{0}", destination), accessToken, requestHeaderList, httpClientHandler);
                if (executionResult.IsSuccess && string.IsNullOrWhiteSpace(executionResult.ErrorMessage))
                {
                    return new ObjectOperationResult<FileInfoVm>(executionResult.CurrentObject);
                }

                return new ObjectOperationResult<FileInfoVm>(false, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<FileInfoVm>(ex);
            }
        }

        /// <summary>
        /// Get the list of translations.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch translations for.</param>
        /// <param name="version">The name of the version to fetch translations for.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the list of translations.</returns>
        public async Task<ObjectOperationResult<List<PublicApiTranslationModel>>> GetTranslations(string brandName, string version, HttpClientHandler httpClientHandler)
        {
            try
            {
                var requestHeaderList = new Dictionary<string, string>();
                requestHeaderList.Add("BrandName", brandName);
                requestHeaderList.Add("AppVersion", version);

                // The culture name, such as "en-US", selects the language; an invariant culture
                // has an empty name and yields "resources/gettranslations/".
                var languageCode = System.Globalization.CultureInfo.CurrentCulture;
                // Translations are fetched without an access token, so they can load before login.
                ServiceObjectOperationResult<List<PublicApiTranslationModel>> executionResult = await this.requestHandler.GetServiceObjectOperationResultWithHeaders<List<PublicApiTranslationModel>>($"resources/gettranslations/{languageCode.Name}", string.Empty, requestHeaderList, httpClientHandler);
                if (executionResult.IsSuccess && string.IsNullOrWhiteSpace(executionResult.ErrorMessage))
                {
                    return new ObjectOperationResult<List<PublicApiTranslationModel>>(executionResult.CurrentObject);
                }

                return new ObjectOperationResult<List<PublicApiTranslationModel>>(false, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<List<PublicApiTranslationModel>>(ex);
            }
        }

        /// <summary>
        /// Get a hash of the translations model.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch translation hash for.</param>
        /// <param name="version">The name of the version to fetch translation hash for.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the hash string.</returns>
        public async Task<ObjectOperationResult<string>> GetTranslationsHash(string brandName, string version, HttpClientHandler httpClientHandler)
        {
            try
            {
                var requestHeaderList = new Dictionary<string, string>();
                requestHeaderList.Add("BrandName", brandName);
                requestHeaderList.Add("AppVersion", version);

                // This must use the same culture as GetTranslations, or the hash will not match
                // the cached translations.
                var languageCode = System.Globalization.CultureInfo.CurrentCulture;
                // A cached translation list can be compared against this hash to skip a full
                // download when nothing has changed.
                ServiceObjectOperationResult<string> executionResult = await this.requestHandler.GetServiceObjectOperationResultWithHeaders<string>($"resources/gettranslationshash/{languageCode.Name}", string.Empty, requestHeaderList, httpClientHandler);
                if (executionResult.IsSuccess && string.IsNullOrWhiteSpace(executionResult.ErrorMessage))
                {
                    return new ObjectOperationResult<string>(executionResult.CurrentObject);
                }

                return new ObjectOperationResult<string>(false, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<string>(ex);
            }
        }
    }
}
