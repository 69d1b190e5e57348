/*
 * Concrete result with no payload, built through several constructors that set success, message
 * and status code. Passing an exception delegates to the base class, which marks the result failed
 * and flattens the exception chain into the message.
 */
using System.Net;

namespace Services.Models.Models
{
    public class ServerBasicOperationResult : ServiceBaseOperationResult
    {
        public ServerBasicOperationResult(System.Exception ex)
            : base(ex)
        {
        }

        /// <summary>
        /// HttpStatusCode is not assigned here and keeps its default value.
        /// </summary>
        public ServerBasicOperationResult(bool isSuccess, string errorMessage)
        {
            ErrorMessage = errorMessage;
            IsSuccess = isSuccess;
        }

        public ServerBasicOperationResult(bool isSuccess, bool hasError, string errorMessage)
        {
            ErrorMessage = errorMessage;
            IsSuccess = isSuccess;
        }

        /// <summary>
        /// The only constructor here that sets the HTTP status code explicitly.
        /// </summary>
        public ServerBasicOperationResult(bool isSuccess, bool hasError, string errorMessage, HttpStatusCode httpStatusCode)
        {
            ErrorMessage = errorMessage;
            IsSuccess = isSuccess;
            HttpStatusCode = httpStatusCode;
        }

        /// <summary>
        /// Sets IsSuccess to false explicitly, so a result built with no arguments reads as a
        /// failure.
        /// </summary>
        public ServerBasicOperationResult()
        {
            IsSuccess = false;
        }
    }
}
