/*
 * Shared base for operation results, holding a success flag, an error message and an HTTP status
 * code. Its exception constructor turns any exception chain into failure details that derived
 * results inherit.
 */
using System;
using System.Net;
using System.Text;

namespace Services.Models.Models
{
    public abstract class ServiceBaseOperationResult
    {
        public bool IsSuccess { get; set; }

        public string ErrorMessage { get; set; }

        public HttpStatusCode HttpStatusCode { get; set; }

        /// <summary>
        /// Marks the result failed, stores the flattened exception text and uses Conflict (409) as
        /// the status code.
        /// </summary>
        public ServiceBaseOperationResult(Exception exception)
        {
            IsSuccess = false;
            ErrorMessage = FlattenException(exception);
            HttpStatusCode = HttpStatusCode.Conflict;
        }

        public ServiceBaseOperationResult()
        {
        }

        /// <summary>
        /// Walks the InnerException chain from the outer exception inward, writing each message and
        /// stack trace on its own line. For an outer exception wrapping one inner one, the output
        /// has four lines in that order. A null exception gives an empty string.
        /// </summary>
        public string FlattenException(Exception exception)
        {
            var stringBuilder = new StringBuilder();

            while (exception != null)
            {
                stringBuilder.AppendLine(exception.Message);
                stringBuilder.AppendLine(exception.StackTrace);

                exception = exception.InnerException;
            }

            return stringBuilder.ToString();
        }
    }
}
