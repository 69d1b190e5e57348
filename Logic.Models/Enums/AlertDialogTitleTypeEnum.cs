/*
 * Dialog title kinds; numbering starts at 1, so the default value 0 names no member.
 */
namespace Logic.Models.Enums
{
	public enum AlertDialogTitleTypeEnum
	{
		Attention = 1,
		Success = 2
	}
}
