namespace Logic.Models.Enums
{
    /// <summary>
    /// Values start at 1, so an unset zero matches no language.
    /// </summary>
    public enum ArticlesLanguageEnum
    {
        Swedish = 1,
        English = 2
    }
}
