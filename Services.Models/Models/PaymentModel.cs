/*
 * Pairs a token string with a decimal amount for a payment.
 */
namespace Services.Models.Models
{
    public class PaymentModel
    {
        public string Token { get; set; }
        public decimal Amount { get; set; }
    }
}
