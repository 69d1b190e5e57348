/*
 * A user with an integer id, a name, a sub-name and a favourite restaurant as text.
 */
namespace Logic.Models.Models
{
    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string SubName { get; set; }
        public string FavouriteRestaurant { get; set; }
    }
}
