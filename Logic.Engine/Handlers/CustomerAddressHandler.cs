/*
 * Wraps the customer-address service endpoints behind ICustomerAddressHandler. Each public method
 * builds a small header dictionary and may serialize its argument to JSON. It then calls one of
 * the injected IRequestHandler's Get or Post helpers, passing the caller's access token and
 * HttpClientHandler. The raw result is mapped into a new ObjectOperationResult or
 * BaseOperationResult, and success requires both IsSuccess and a blank ErrorMessage. Every method
 * catches any exception, reports it through AppCenterCrashLogHelper and returns a failure result
 * holding the exception message, so callers see failures only as results. The class keeps no state
 * besides the request handler, so its methods need no particular call order.
 */
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;
using Services.Models.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly; code elsewhere
    /// reaches it through ICustomerAddressHandler.
    /// </summary>
    class CustomerAddressHandler : ICustomerAddressHandler
    {
        /// <summary>
        /// The only collaborator, assigned once in the constructor and used by every method; the
        /// class itself keeps no per-call state.
        /// </summary>
        IRequestHandler requestHandler;

        /// <summary>
        /// The handler is stored as given. If it is null, each method's call on it throws inside
        /// its try block, and that exception is logged and returned as a failure result.
        /// </summary>
        public CustomerAddressHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        /// <summary>
        /// Fetches the delivery address list for a brand and store. For example, brandName A,
        /// storeName S and version 1.2 become headers BrandName=A, StoreName=S and AppVersion=1.2
        /// on a request to customeraddress/addresslist.
        /// </summary>
        public async Task<ObjectOperationResult<CustomerDeliveryDetailsVm>> GetCustomerDeliveryAddresses(string brandName, string storeName,
            string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                // The three keys are distinct literals, so Add cannot hit a duplicate key;
                // Dictionary accepts null values, which are passed on unchanged.
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                string getCustomerDeliveryAddressesUrl = "customeraddress/addresslist";

                // The access token and HttpClientHandler go straight to the request handler; this
                // class neither inspects nor disposes them.
                var getCustomerAddressResult = await requestHandler
                    .GetServiceObjectOperationResultWithHeaders<CustomerDeliveryDetailsVm>(getCustomerDeliveryAddressesUrl,
                    accessToken, headers, httpClientHandler);

                // Both checks must pass. A result with IsSuccess true but an ErrorMessage such as
                // timeout is still treated as a failure, while an ErrorMessage of only spaces
                // counts as blank.
                if (getCustomerAddressResult.IsSuccess && string.IsNullOrWhiteSpace(getCustomerAddressResult.ErrorMessage))
                {
                    // Only the returned object is carried over; the status code of a successful
                    // call is not copied into the new result.
                    return new ObjectOperationResult<CustomerDeliveryDetailsVm>(getCustomerAddressResult.CurrentObject);
                }

                // The failure path forwards the service's message and HTTP status code, so callers
                // can branch on the status.
                return new ObjectOperationResult<CustomerDeliveryDetailsVm>(false, true, getCustomerAddressResult.ErrorMessage, getCustomerAddressResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                // Because the await sits inside the try, this catches anything thrown while
                // building the request or waiting for it; the exception is reported before being
                // converted.
                AppCenterCrashLogHelper.TrackException(ex);
                // This failure result is built without an HTTP status code, unlike the
                // service-failure result above.
                return new ObjectOperationResult<CustomerDeliveryDetailsVm>(false, true, ex.Message);
            }

        }

        /// <summary>
        /// Posts the address as a JSON body to customeraddress/addaddress and, on success, returns
        /// the string the service sends back.
        /// </summary>
        public async Task<ObjectOperationResult<string>> AddNewCustomerDeliveryAddress(
            CustomerAddress addressToAdd, string brandName, string storeName, string version,
            string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                // Newtonsoft serializes the whole CustomerAddress object; a null address becomes
                // the JSON text null, which is still posted.
                var jsonAddressToAdd = JsonConvert.SerializeObject(addressToAdd);

                string postAddingCustomerAddressUrl = "customeraddress/addaddress";

                var addCustomerAddressResult = await requestHandler
                    .PostServiceObjectOperationResultWithHeaders<string>(postAddingCustomerAddressUrl,
                    accessToken, headers, jsonAddressToAdd, httpClientHandler);

                // Same success rule as the address list: IsSuccess must be true and ErrorMessage
                // blank.
                if (addCustomerAddressResult.IsSuccess && string.IsNullOrWhiteSpace(addCustomerAddressResult.ErrorMessage))
                {
                    return new ObjectOperationResult<string>(addCustomerAddressResult.CurrentObject);
                }

                return new ObjectOperationResult<string>(false, true, addCustomerAddressResult.ErrorMessage, addCustomerAddressResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<string>(false, true, ex.Message);
            }

        }
        /// <summary>
        /// Removes the address identified by the given string and reports only success or failure,
        /// with no payload.
        /// </summary>
        public async Task<BaseOperationResult> DeleteCustomerDeliveryAddress(
            string addressToDelete, string brandName, string storeName, string version,
            string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                // Serializing a plain string yields a quoted JSON string literal. For example,
                // abc-123 is posted as "abc-123" with the quotes included, and null is posted as
                // null.
                var jsonAddressToDelete = JsonConvert.SerializeObject(addressToDelete);

                // Uses the basic-result POST helper because no response object is read.
                var deleteCustomerAddressResult = await requestHandler
                    .PostServerBasicOperationResultWithHeaders("customeraddress/deleteddress",
                    accessToken, headers, jsonAddressToDelete, httpClientHandler);

                if (deleteCustomerAddressResult.IsSuccess && string.IsNullOrWhiteSpace(deleteCustomerAddressResult.ErrorMessage))
                {
                    // Success is rebuilt from scratch with an empty message instead of passing the
                    // service result through.
                    return new BaseOperationResult(true, false, string.Empty);
                }

                return new BaseOperationResult(false, true, deleteCustomerAddressResult.ErrorMessage, deleteCustomerAddressResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }

        /// <summary>
        /// Reads the customer's agreement status. Unlike the address calls, it sends no StoreName
        /// header; it adds an hwfingerprint header carrying deviceId.
        /// </summary>
        public async Task<ObjectOperationResult<CustomerAgreementVm>> Agreementstatus(string brandName, string version, string deviceId,  string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                headers.Add("hwfingerprint", deviceId);

                var Agremeentstatus = await requestHandler.GetServiceObjectOperationResultWithHeaders<CustomerAgreementVm>("customeraddress/agreementstatus",
                    accessToken, headers, httpClientHandler);

                if (Agremeentstatus.IsSuccess && string.IsNullOrWhiteSpace(Agremeentstatus.ErrorMessage))
                {
                    return new ObjectOperationResult<CustomerAgreementVm>(Agremeentstatus.CurrentObject);
                }

                return new ObjectOperationResult<CustomerAgreementVm>(false, true, Agremeentstatus.ErrorMessage, Agremeentstatus.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<CustomerAgreementVm>(false, true, ex.Message);
            }
        }
        /// <summary>
        /// Sets the default email. The value is posted as a JSON string literal, so x becomes "x"
        /// in the body; only BrandName and AppVersion headers are sent.
        /// </summary>
        public async Task<BaseOperationResult> SetDefaultEmail(string brandName, string version, string accessToken, string email,HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonemail = JsonConvert.SerializeObject(email);
                var response = await requestHandler.PostServerBasicOperationResultWithHeaders(
                    "customeraddress/setdefaultemail", accessToken, headers, jsonemail, httpClientHandler);
                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }
        /// <summary>
        /// Follows the same request shape as SetDefaultEmail, but posts to
        /// customeraddress/setcontactemail.
        /// </summary>
        public async Task<BaseOperationResult> SetContactEmail(string brandName, string version, string accessToken, string email, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonemail = JsonConvert.SerializeObject(email);
                var response = await requestHandler.PostServerBasicOperationResultWithHeaders(
                    "customeraddress/setcontactemail", accessToken, headers, jsonemail, httpClientHandler);
                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }
        /// <summary>
        /// Fetches the agreement terms text; on success the caller gets the request handler's
        /// CurrentObject string unchanged.
        /// </summary>
        public async Task<ObjectOperationResult<string>> AgreementText(string brandName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var response = await requestHandler.GetServiceObjectOperationResultWithHeaders<string>(
                    "customeraddress/agreementtermstext", accessToken, headers, httpClientHandler);
                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new ObjectOperationResult<string>(response.CurrentObject);
                }
                return new ObjectOperationResult<string>(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<string>(false, true, ex.Message);
            }
        }

        /// <summary>
        /// Posts the serialized user to customeraddress/deleteaccount through the object-result
        /// helper typed as string. The returned string is discarded, and only success or failure is
        /// reported.
        /// </summary>
        public async Task<BaseOperationResult> DeleteAccount(UserToRemoveFromIdentityServer userToRemoveFromIdentityServer, string brandName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonobj = JsonConvert.SerializeObject(userToRemoveFromIdentityServer);
                var response = await requestHandler.PostServiceObjectOperationResultWithHeaders<string>
                    ("customeraddress/deleteaccount", accessToken, headers, jsonobj, httpClientHandler);

                // Success depends only on IsSuccess and ErrorMessage; CurrentObject is not
                // examined.
                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {

                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }

        /// <summary>
        /// The bool serializes to the bare JSON literal true or false, which is posted as the whole
        /// body to customeraddress/acceptterms.
        /// </summary>
        public async Task<BaseOperationResult> AcceptAgreementTerms(bool useracceptedterms, string brandName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonobj = JsonConvert.SerializeObject(useracceptedterms);
                var response = await requestHandler.PostServiceObjectOperationResultWithHeaders<string>("customeraddress/acceptterms", accessToken, headers, jsonobj, httpClientHandler);

                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }

        /// <summary>
        /// Posts the whole CustomerAgreementToUpdateVm as JSON. As in AcceptAgreementTerms, any
        /// response payload is dropped in favour of a plain BaseOperationResult.
        /// </summary>
        public async Task<BaseOperationResult> UpdateAgreementStatus(CustomerAgreementToUpdateVm agreementsToUpdate, string brandName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonobj = JsonConvert.SerializeObject(agreementsToUpdate);
                var response = await requestHandler.PostServiceObjectOperationResultWithHeaders<string>("customeraddress/updateagreementstatus", accessToken, headers, jsonobj, httpClientHandler);

                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }

        /// <summary>
        /// Sends the first name as a JSON string literal. An empty name is posted as "" and null as
        /// null, and no validation happens before the call.
        /// </summary>
        public async Task<BaseOperationResult> SetFirstName(string brandName, string version, string accessToken, string firstName, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonFirstName = JsonConvert.SerializeObject(firstName);
                var response = await requestHandler.PostServerBasicOperationResultWithHeaders(
                    "customeraddress/setfirstname", accessToken, headers, jsonFirstName, httpClientHandler);
                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }
        /// <summary>
        /// Follows the same flow as SetFirstName, but posts to customeraddress/setlastname.
        /// </summary>
        public async Task<BaseOperationResult> SetLastName(string brandName, string version, string accessToken, string lastName, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonLastName = JsonConvert.SerializeObject(lastName);
                var response = await requestHandler.PostServerBasicOperationResultWithHeaders(
                    "customeraddress/setlastname", accessToken, headers, jsonLastName, httpClientHandler);
                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }
        /// <summary>
        /// The phone number is posted as a JSON string literal to customeraddress/setcontactnumber,
        /// with no format check on this side.
        /// </summary>
        public async Task<BaseOperationResult> SetPhoneNumber(string brandName, string version, string accessToken, string phoneNumber, HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("AppVersion", version);
                var jsonPhoneNumber = JsonConvert.SerializeObject(phoneNumber);
                var response = await requestHandler.PostServerBasicOperationResultWithHeaders(
                    "customeraddress/setcontactnumber", accessToken, headers, jsonPhoneNumber, httpClientHandler);
                if (response.IsSuccess && string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    return new BaseOperationResult(true, false, string.Empty);
                }
                return new BaseOperationResult(false, true, response.ErrorMessage, response.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(false, true, ex.Message);
            }
        }
    }
}
