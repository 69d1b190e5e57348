/*
 * Extends BaseOperationResult with a typed payload and the payload's runtime type name; the error
 * constructors pass straight to the base and leave both at their defaults.
 */
using System;
using System.Net;

namespace Logic.Models.Models
{
    public class ObjectOperationResult<T> : BaseOperationResult
    {
        public T CurrentObject { get; set; }
        /// <summary>
        /// Assigned only by the payload constructor, so results built from an exception or error
        /// flags report null.
        /// </summary>
        private string objectClass;
        public string ObjectClass => objectClass;

        public ObjectOperationResult(Exception ex) : base(ex)
        { }

        public ObjectOperationResult(bool isSuccess, bool hasError, string errorMessage) : base(isSuccess, hasError, errorMessage) { }

        public ObjectOperationResult(bool isSuccess, bool hasError, string errorMessage, System.Net.HttpStatusCode httpStatusCode) : base(isSuccess, hasError, errorMessage, httpStatusCode) { }

        /// <summary>
        /// Marks the result as a success with HTTP OK; a null currentObject leaves ObjectClass null.
        /// </summary>
        public ObjectOperationResult(T currentObject) {
            HasError = false;
            IsSuccess = true;
            CurrentObject = currentObject;
            // Uses the runtime type, so a derived object passed as T reports the derived class
            // name.
            objectClass = currentObject?.GetType().FullName;
            HttpStatusCode = HttpStatusCode.OK;
        }
    }
}
