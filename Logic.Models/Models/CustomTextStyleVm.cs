/*
 * Plain holder for one group's text styling; style and decoration are integer codes, and nothing
 * validates the values.
 */
namespace Logic.Models.Models
{
    public class CustomTextStyleVm
    {
        public string GroupName { get; set; }
        public int TextSize { get; set; }
        public int TextOpacity { get; set; }
        public string TextColor { get; set; }
        public int TextStyle { get; set; }
        public int TextDecoration { get; set; }
    }
}
