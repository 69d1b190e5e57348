using System;

namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// The restaurant's standard menu; only the direct children of RootCategory are browsed.
    /// </summary>
    public class StandardMenuVm
    {
        public DateTime LastMenuUpdateTime { get; set; }
        public CategoryVm RootCategory { get; set; }
    }
}
