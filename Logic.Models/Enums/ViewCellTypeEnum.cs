namespace Logic.Models.Enums
{
    /// <summary>
    /// Values 1 to 4 match ArticlesViewEnum ListOnly to BigImages one-for-one.
    /// </summary>
    public enum ViewCellTypeEnum
    {
        NoImageViewCell = 1,
        SmallImageViewCell = 2,
        MediumImageViewCell = 3,
        BigImageViewCell = 4
    }
}
