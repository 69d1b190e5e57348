namespace Logic.Models.Enums
{
	/// <summary>
	/// Implicitly numbered from zero, so DefaultButton is the default value.
	/// </summary>
	public enum ButtonType
	{
		DefaultButton,
		ConfirmButton,
		DeleteButton
	}
}
