namespace Services.Models.Models
{
    /// <summary>
    /// Token reply of login, external login and token refresh, with the server's field names.
    /// </summary>
    public class LoginResponse
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
    }
}
