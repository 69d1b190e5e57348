namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// Modifier that can be chosen on a level; it is attached to its parent row, never a row of
    /// its own.
    /// </summary>
    public class ModifierVm
    {
        public string Name { get; set; }
        public decimal Count { get; set; }
        public bool IsCountable { get; set; }
        public bool IsDividable { get; set; }
    }
}
