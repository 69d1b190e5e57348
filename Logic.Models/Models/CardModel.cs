/*
 * Holds card payment details behind ICardModel as plain settable properties; no values are
 * validated or masked here.
 */
using KC_OrderEngine_Models.Order.Enum;
using Logic.Models.Interfaces;

namespace Logic.Models.Models
{
    public class CardModel:ICardModel
    {
        public PaymentTypeEnum PaymentType { get; set; }
        public string CardNumber { get; set; }
        public int CardExpirationMonth { get; set; }
        public int CardExpirationYear { get; set; }
        public string CardCVC { get; set; }
    }
}
