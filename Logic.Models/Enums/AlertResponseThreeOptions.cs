namespace Logic.Models.Enums
{
    /// <summary>
    /// Explicit values start at 1; zero is not a valid response.
    /// </summary>
    public enum AlertResponseThreeOptions
    {
        Ok = 1,
        Cancel = 2,
        Optional = 3,
    }
}
