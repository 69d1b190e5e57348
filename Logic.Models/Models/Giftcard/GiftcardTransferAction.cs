/*
 * Asks to move the gift card with this QR code to a named receiver.
 */
namespace Logic.Models.Models.Giftcard
{
    public class GiftcardTransferAction
    {
        public string QrCode { get; set; }
        public string ReceiverUserName { get; set; }
    }
}
