namespace Logic.Models.Enums
{
    /// <summary>
    /// Members are implicitly numbered from zero, so Cancel is the default value.
    /// </summary>
    public enum AlertLoginResponse
    {
        Cancel,
        UseExistingAccount,
        CreateNewAccount,
    }
}
