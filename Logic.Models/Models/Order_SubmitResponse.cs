using System.Collections.Generic;

namespace Logic.Models.Models
{
    /// <summary>
    /// Result of submitting an order, with one entry per payment.
    /// </summary>
    public class Order_SubmitResponse
    {
        //If request was successfully received
        public bool IsSuccess { get; set; }

        //If any error occurred
        public bool HasError { get; set; }

        public string OrderId { get; set; }

        public string OptionalMessage { get; set; }

        public List<OrderPaymentResponse> OrderPaymentResponseList { get; set; }
    }
}
