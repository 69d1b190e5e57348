namespace Logic.Models.Models
{
    /// <summary>
    /// IsSuccess and HasError are separate flags, so check both.
    /// </summary>
    public class Order_SaveOrderToTableResponse
    {
        //If request was successfully received
        public bool IsSuccess { get; set; }

        //If any error occurred
        public bool HasError { get; set; }

        public string OrderId { get; set; }

        public string OptionalMessage { get; set; }
    }
}
