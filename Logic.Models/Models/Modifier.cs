/*
 * Modifier with an id and a name; Count is decimal, next to flags named IsCountable and
 * IsDividable.
 */
namespace Logic.Models.Models
{
    public class Modifier
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsCountable { get; set; }
        public bool IsDividable { get; set; }
        public decimal Count { get; set; }
    }
}
