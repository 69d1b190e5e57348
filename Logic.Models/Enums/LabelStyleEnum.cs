namespace Logic.Models.Enums
{
	/// <summary>
	/// Only 1 and 3 are defined; 2 matches no member.
	/// </summary>
	public enum LabelStyleEnum
	{
		LabelMicro = 1,
		LabelMedium = 3
	}
}
