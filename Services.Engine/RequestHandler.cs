/*
 * Every public method funnels into Send and differs only in method, token, headers, body and the
 * reader applied to the response bytes. ReadJson parses JSON into T, UTF-8 decoding gives raw
 * text, and the identity reader keeps bytes. The two basic-result methods read bytes and then
 * reduce the outcome with ToBasicResult.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Services.Engine.Interfaces;
using Services.Models.Models;
using Services.Models.UrlManagement;

namespace Services.Engine
{
    /// <summary>
    /// Sends each request on an HttpClient built over the caller's HttpClientHandler, which stays
    /// the caller's and is not disposed. A 2xx answer is a success carrying the body; any other
    /// status is a failure whose ErrorMessage is the body text; an exception is a failure too.
    /// </summary>
    public class RequestHandler : IRequestHandler
    {
        public RequestHandler()
        {
        }

        public Task<ServiceObjectOperationResult<VersionResponseServiceModel>> PostVersionCheck(string url, string jsonBody, HttpClientHandler httpClientHandler)
        {
            // No token and no extra headers are sent, only the JSON body.
            return Send(httpClientHandler, null, HttpMethod.Post, url, null, null, jsonBody, ReadJson<VersionResponseServiceModel>);
        }

        public Task<ServiceObjectOperationResult<string>> PostForString(string url, string jsonBody, HttpClientHandler httpClientHandler)
        {
            // The UTF-8 decoder is the reader, so the body is not parsed; an empty body gives an
            // empty string.
            return Send(httpClientHandler, null, HttpMethod.Post, url, null, null, jsonBody, Encoding.UTF8.GetString);
        }

        public Task<ServiceObjectOperationResult<T>> GetServiceObjectOperationResultWithHeaders<T>(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler)
        {
            return Send(httpClientHandler, null, HttpMethod.Get, url, accessToken, headers, null, ReadJson<T>);
        }

        public Task<ServiceObjectOperationResult<T>> GetServiceStructOperationResultWithHeaders<T>(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler) where T : struct
        {
            // Same path as the object version; the struct constraint only limits what T callers
            // may pick.
            return Send(httpClientHandler, null, HttpMethod.Get, url, accessToken, headers, null, ReadJson<T>);
        }

        public Task<ServiceObjectOperationResult<T>> GetServiceObjectOperationResultForArticleImage<T>(string url, HttpClient httpClient)
        {
            // Passing the caller's client means Send neither builds nor disposes one, and the
            // caller's default headers apply.
            return Send(null, httpClient, HttpMethod.Get, url, null, null, null, ReadJson<T>);
        }

        public Task<ServiceObjectOperationResult<byte[]>> GetFileResultWithHeaders(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler)
        {
            // The identity reader hands back the bytes exactly as received.
            return Send(httpClientHandler, null, HttpMethod.Get, url, accessToken, headers, null, body => body);
        }

        public async Task<ServerBasicOperationResult> GetServerBasicOperationResultWithHeaders(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler)
        {
            // The body bytes are dropped; only success, message and status survive.
            return ToBasicResult(await Send(httpClientHandler, null, HttpMethod.Get, url, accessToken, headers, null, body => body));
        }

        public Task<ServiceObjectOperationResult<T>> PostServiceObjectOperationResultWithHeaders<T>(string url, string accessToken, Dictionary<string, string> headers, string jsonBody, HttpClientHandler httpClientHandler)
        {
            return Send(httpClientHandler, null, HttpMethod.Post, url, accessToken, headers, jsonBody, ReadJson<T>);
        }

        public async Task<ServerBasicOperationResult> PostServerBasicOperationResultWithHeaders(string url, string accessToken, Dictionary<string, string> headers, string jsonBody, HttpClientHandler httpClientHandler)
        {
            return ToBasicResult(await Send(httpClientHandler, null, HttpMethod.Post, url, accessToken, headers, jsonBody, body => body));
        }

        private static T ReadJson<T>(byte[] body)
        {
            // It runs inside Send's try, so a 200 whose body is not valid JSON for T throws here
            // and comes back as an exception failure, not a success.
            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(body));
        }

        private static ServerBasicOperationResult ToBasicResult(ServiceObjectOperationResult<byte[]> result)
        {
            // The second flag is always the inverse of IsSuccess. A success carries an empty
            // message instead of the body.
            return new ServerBasicOperationResult(result.IsSuccess, !result.IsSuccess, result.IsSuccess ? string.Empty : result.ErrorMessage, result.HttpStatusCode);
        }

        /// <summary>
        /// Sends on httpClient when given, otherwise on a client built over httpClientHandler and
        /// disposed afterwards (the handler is left open).
        /// </summary>
        private static async Task<ServiceObjectOperationResult<T>> Send<T>(HttpClientHandler httpClientHandler, HttpClient httpClient, HttpMethod method, string url, string accessToken, Dictionary<string, string> headers, string jsonBody, Func<byte[], T> readBody)
        {
            try
            {
                // The false argument leaves the handler open so the caller can reuse it. With no
                // client and a null handler the constructor throws, which the outer catch turns
                // into a failure.
                var client = httpClient ?? new HttpClient(httpClientHandler, false);
                try
                {
                    using (var request = new HttpRequestMessage(method, UrlManager.BaseAddress + url))
                    {
                        // Null or empty sends no Authorization header; anything else is sent as a
                        // Bearer token.
                        if (!string.IsNullOrEmpty(accessToken))
                        {
                            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                        }

                        if (headers != null)
                        {
                            foreach (var header in headers)
                            {
                                // Values are not checked, and the bool result is ignored. A
                                // content header name such as Content-Type cannot go on request
                                // headers, so it is silently dropped.
                                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                            }
                        }

                        if (jsonBody != null)
                        {
                            // Sent as application/json with charset utf-8. A null body sends no
                            // content, while an empty string still sends an empty JSON-typed body.
                            request.Content = new StringContent(jsonBody, Encoding.UTF8, "application/json");
                        }

                        using (var response = await client.SendAsync(request))
                        {
                            // The body is read before the status check so the failure path can
                            // report it as text.
                            var body = await response.Content.ReadAsByteArrayAsync();
                            if (response.IsSuccessStatusCode)
                            {
                                // The status code is set on top of the value-carrying result.
                                return new ServiceObjectOperationResult<T>(readBody(body)) { HttpStatusCode = response.StatusCode };
                            }

                            // For example, a 404 with body "Not found" becomes a failure with
                            // ErrorMessage "Not found" and status 404.
                            return new ServiceObjectOperationResult<T>(false, true, Encoding.UTF8.GetString(body), response.StatusCode);
                        }
                    }
                }
                finally
                {
                    // Only a client built here is disposed; a caller-supplied one stays open.
                    if (httpClient == null)
                    {
                        client.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches transport errors, timeouts, JSON errors from the reader and a
                // missing handler alike.
                return new ServiceObjectOperationResult<T>(ex);
            }
        }
    }
}
