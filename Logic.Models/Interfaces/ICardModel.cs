/*
 * Card payment contract: a payment type, the card number, the expiry month and year as ints, and
 * the CVC as a string.
 */
using KC_OrderEngine_Models.Order.Enum;

namespace Logic.Models.Interfaces
{
    public interface ICardModel
    {
        PaymentTypeEnum PaymentType { get; set; }
        string CardNumber { get; set; }
        int CardExpirationMonth { get; set; }
        int CardExpirationYear { get; set; }
        string CardCVC { get; set; }
    }
}
