/*
 * One printable line split into text slots, with a font size and style flags.
 */
namespace Logic.Models.Models
{
    public class UniversalPrintLineModel
    {
        public UniversalPrintLineModel()
        {
            // Starts with three null slots, so Text[0] to Text[2] can be assigned without
            // allocating first.
            Text = new string[3];
        }

        public string[] Text { get; set; }
        public int FontSize { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public bool IsUnderline { get; set; }
        public bool IsJustified { get; set; }
    }
}
