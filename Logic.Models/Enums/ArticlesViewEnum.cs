namespace Logic.Models.Enums
{
    /// <summary>
    /// Values start at 1 and rise with image size, ListOnly to BigImages.
    /// </summary>
    public enum ArticlesViewEnum
    {
        ListOnly = 1,
        SmallImages = 2,
        MediumImages = 3,
        BigImages = 4,
    }
}
