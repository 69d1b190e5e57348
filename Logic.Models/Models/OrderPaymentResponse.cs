/*
 * Outcome of one payment: its type, the amount paid as a decimal, a status value, and the raw
 * response data as a string.
 */
using KC_OrderEngine_Models.Order.Enum;
using Logic.Models.Enums;

namespace Logic.Models.Models
{
    public class OrderPaymentResponse
    {
        public PaymentTypeEnum PaymentType { get; set; }
        public string PaymentDataResponse { get; set; }
        public decimal AmountPaid { get; set; }
        public BrandOperationStatusEnum Status { get; set; }
    }
}
