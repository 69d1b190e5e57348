/*
 * Holds one allergen as plain settable data: an integer id and a description.
 */
namespace Logic.Models.Models
{
    public class Alergen
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
