/*
 * Minimal id and name pair describing one order method.
 */
namespace Logic.Models.Models
{
    public class OrderMethod
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
