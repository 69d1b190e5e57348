namespace Logic.Models.Models
{
    /// <summary>
    /// One translation entry, stored as a key and its text.
    /// </summary>
    public class PublicApiTranslationModel
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
