namespace Logic.Models.Enums
{
    /// <summary>
    /// None is 999, outside the real options 1 and 2.
    /// </summary>
    public enum TimeOptionEnum
    {
        AsSoonAsPossible = 1,
        OnTime = 2,
        None = 999
    }
}
