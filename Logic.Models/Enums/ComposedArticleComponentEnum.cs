namespace Logic.Models.Enums
{
    /// <summary>
    /// Values start at 1, so a default zero matches no component.
    /// </summary>
    public enum ComposedArticleComponentEnum
    {
        Addons = 1,
        Condiments = 2,
        Header = 3,
    }
}
