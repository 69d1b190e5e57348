/*
 * One translation entry as a key and its text value.
 */
namespace Logic.Models.Models
{
    public class Translation
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
