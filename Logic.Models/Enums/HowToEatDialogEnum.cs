namespace Logic.Models.Enums
{
    /// <summary>
    /// None is 999; ManualTableNumber variants pair with AtPlace and AtPlacePayLater.
    /// </summary>
    public enum HowToEatDialogEnum
    {
        Takeaway = 1,
        AtPlace = 2,
        Delivery = 3,
        AtPlacePayLater = 4,
        Dropzone = 5,
        AtPlace_ManualTableNumber = 6,
        AtPlacePayLater_ManualTableNumber = 7,
        None = 999
    }
}
