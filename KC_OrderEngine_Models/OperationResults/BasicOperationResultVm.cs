/*
 * Outcome of an operation as a success flag and an error message, both required by the
 * constructor.
 */
namespace KC_OrderEngine_Models.OperationResults
{
    public class BasicOperationResultVm
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }

        public BasicOperationResultVm(bool isSuccess, string errorMessage)
        {
            IsSuccess = isSuccess;
            ErrorMessage = errorMessage;
        }
    }
}
