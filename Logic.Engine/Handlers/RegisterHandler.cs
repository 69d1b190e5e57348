/*
 * Sends account registration and password reset requests without an access token: both pass an
 * empty token and only the app version header. Each maps the service's outcome to either a success
 * with an empty message or a failure carrying the service's error message and status code. Neither
 * method catches exceptions.
 */
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    class RegisterHandler : IRegisterHandler
    {
        IRequestHandler requestHandler;

        public RegisterHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        /// <summary>
        /// Registers a user, sending the app version as a header.
        /// </summary>
        public async Task<BaseOperationResult> Register(string firstName, string lastName, string email, string password, string version, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            // The anonymous object serializes to a JSON body with these four property names,
            // password included.
            var registration = new
            {
                FirstName = firstName,
                LastName = lastName,
                Email = email,
                Password = password,
            };

            var headers = new Dictionary<string, string>
            {
                {"AppVersion", version}
            };
            var serviceResult = await requestHandler.PostServerBasicOperationResultWithHeaders("register", string.Empty, headers, JsonConvert.SerializeObject(registration), httpClientHandler);
            if (serviceResult.IsSuccess)
            {
                // An ObjectOperationResult with no object is returned where a BaseOperationResult
                // is declared. IsSuccess is always true in this branch.
                return new ObjectOperationResult<BaseOperationResult>(serviceResult.IsSuccess,false,"");
            }
            else
            {
                return new ObjectOperationResult<BaseOperationResult>(false, true, serviceResult.ErrorMessage,serviceResult.HttpStatusCode);
            }
        }

        public async Task<BaseOperationResult> ResetPassword(string email, string version, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>
                {
                    {"AppVersion", version},
                };
            // The email is inserted into the path as given, and the request is a GET with no body.
            var serviceResult = await requestHandler.GetServerBasicOperationResultWithHeaders($"register/forgotpassword/{email}", string.Empty, headers,httpClientHandler);
            if (serviceResult.IsSuccess)
            {
                return new ObjectOperationResult<BaseOperationResult>(serviceResult.IsSuccess, false, "");
            }
            else
            {
                return new ObjectOperationResult<BaseOperationResult>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
            }
        }
    }
}
