namespace Services.Models.UrlManagement
{
    /// <summary>
    /// The API base address, ending in '/', that every relative request path is appended to.
    /// Whoever starts the program sets it.
    /// </summary>
    public static class UrlManager
    {
        public static string BaseAddress { get; set; }
    }
}
