namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// Allergen of the brand's menu, as the server sends it.
    /// </summary>
    public class AlergenVm
    {
    }
}
