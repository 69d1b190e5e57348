/*
 * Result of a dialog: the chosen HowToEatDialogEnum value and a table QR code string.
 */
using Logic.Models.Enums;

namespace Logic.Models.Models
{
    public class HowToEatDialogResponse
    {
        public HowToEatDialogEnum HowToEatDialogEnum { get; set; }
        public string TableQRCode { get; set; }
    }
}
