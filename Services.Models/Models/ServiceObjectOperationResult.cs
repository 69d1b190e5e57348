using System;
using System.Net;

namespace Services.Models.Models
{
    /// <summary>
    /// Generic result carrying a payload of type T in CurrentObject, alongside the inherited
    /// success flag, message and status code. Constructors either wrap a value as success, take an
    /// explicit flag, or describe a failure by message, status code or exception.
    /// </summary>
    public class ServiceObjectOperationResult<T> : ServiceBaseOperationResult
    {
        public T CurrentObject { get; set; }

        /// <summary>
        /// Delegates to the base class, which marks the result failed with a flattened message and
        /// Conflict.
        /// </summary>
        public ServiceObjectOperationResult(Exception ex)
            : base(ex)
        {
        }

        /// <summary>
        /// Stores the value but leaves the success decision to the caller, so a payload can come
        /// back with a failure flag.
        /// </summary>
        public ServiceObjectOperationResult(T resultObject, bool isSuccess)
        {
            CurrentObject = resultObject;
            IsSuccess = isSuccess;
        }

        /// <summary>
        /// Treats any given value as success, including null.
        /// </summary>
        public ServiceObjectOperationResult(T resultObject)
        {
            CurrentObject = resultObject;
            IsSuccess = true;
        }

        /// <summary>
        /// Leaves CurrentObject at the default of T.
        /// </summary>
        public ServiceObjectOperationResult(bool isSuccess, bool hasError, string errorMessage, HttpStatusCode httpStatusCode)
        {
            IsSuccess = isSuccess;
            ErrorMessage = errorMessage;
            HttpStatusCode = httpStatusCode;
        }

        public ServiceObjectOperationResult(bool isSuccess, string errorMessage)
        {
            IsSuccess = isSuccess;
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Leaves every property at its default, so IsSuccess reads false and CurrentObject holds
        /// the default of T.
        /// </summary>
        public ServiceObjectOperationResult()
        {
        }
    }
}
