/*
 * Wraps one Data image descriptor under a lowercase data property.
 */
namespace Logic.Models.Models
{
    public class Picture
    {
        public Data data { get; set; }
    }
}
