/*
 * Carries only whether the restaurant is open, as a single flag.
 */
namespace Logic.Models.Models
{
    public class RestaurantStatus
    {
        public bool IsRestaurantOpen { get; set; }
    }
}
