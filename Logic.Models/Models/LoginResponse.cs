namespace Logic.Models.Models
{
    /// <summary>
    /// Tokens of the signed-in user.
    /// </summary>
    public class LoginResponse
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public int ExpiresIn { get; set; }
        public string TokenType { get; set; }
    }
}
