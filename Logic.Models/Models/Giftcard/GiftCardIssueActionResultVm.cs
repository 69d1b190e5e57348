/*
 * The result of issuing: a QR code string, a transaction id and a status enum value.
 */
using Logic.Models.Enums;

namespace Logic.Models.Models.Giftcard
{
    public class GiftCardIssueActionResultVm
    {
        public string QrCode { get; set; }
        public string TransactionId { get; set; }
        public BrandOperationStatusEnum TransactionStatus { get; set; }
    }
}
