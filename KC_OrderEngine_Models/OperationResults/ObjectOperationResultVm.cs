/*
 * Operation outcome that can also carry an object of type T.
 */
namespace KC_OrderEngine_Models.OperationResults
{
    /// <summary>
    /// Result carrying an object of type T.
    /// </summary>
    public class ObjectOperationResultVm<T> : BasicOperationResultVm
    {
        public T CurrentObject { get; set; }

        /// <summary>
        /// CurrentObject stays at default(T), which is null for reference types.
        /// </summary>
        public ObjectOperationResultVm(bool isSuccess, string errorMessage) : base(isSuccess, errorMessage)
        {
        }

        /// <summary>
        /// The error message is always set to null here.
        /// </summary>
        public ObjectOperationResultVm(T currentObject, bool isSuccess) : base(isSuccess, null)
        {
            CurrentObject = currentObject;
        }
    }
}
