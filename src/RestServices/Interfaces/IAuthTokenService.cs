namespace ASUClient.RestServices.Interfaces
{
    /// <summary>
    /// Returns the token as a plain string; its format isn't defined here.
    /// </summary>
    public interface IAuthTokenService
    {
        /// <summary>
        /// Запрос токена для учетной записи
        /// </summary>
        string GetToken(string username, string password);
    }
}
