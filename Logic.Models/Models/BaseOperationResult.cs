/*
 * Carries the outcome of an operation as success and error flags, a message and an optional HTTP
 * status code. The constructors fill these fields directly, except the exception constructor,
 * which derives the message.
 */
using System;
using System.Net;

namespace Logic.Models.Models
{
    public class BaseOperationResult
    {
        public bool IsSuccess { get; set; }

        public bool HasError { get; set; }

        public string ErrorMessage { get; set; }

        public HttpStatusCode HttpStatusCode { get; set; }

        /// <summary>
        /// Uses the inner exception's message when there is one and appends the next inner message
        /// after a colon and line break; otherwise it falls back to ex.Message. For example, outer
        /// "A", inner "B" and inner-inner "C" give "B:\r\nC", dropping "A". ex must not be null.
        /// </summary>
        public BaseOperationResult(Exception ex)
        {
            this.IsSuccess = false;
            this.HasError = true;
            var errorMessage = "";
            if (ex.InnerException != null && ex.InnerException.Message != null)
            {
                errorMessage += ex.InnerException.Message;
                if (ex.InnerException.InnerException != null && ex.InnerException.InnerException.Message != null)
                {
                    errorMessage += ":\r\n" + ex.InnerException.InnerException.Message;
                }
            }
            else
            {
                errorMessage = ex.Message;
            }

            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Neutral state: neither success nor error, with an empty message. HttpStatusCode stays at
        /// its default of 0 here and in every constructor except the last.
        /// </summary>
        public BaseOperationResult()
        {
            this.IsSuccess = false;
            this.HasError = false;
            this.ErrorMessage = "";
        }

        public BaseOperationResult(bool isSuccess, bool hasError, string errorMessage)
        {
            this.IsSuccess = isSuccess;
            this.HasError = hasError;
            this.ErrorMessage = errorMessage;
        }

        public BaseOperationResult(bool isSuccess, bool hasError, string errorMessage, HttpStatusCode httpStatusCode)
        {
            this.IsSuccess = isSuccess;
            this.HasError = hasError;
            this.ErrorMessage = errorMessage;
            this.HttpStatusCode = httpStatusCode;
        }
    }
}
