using System;

namespace ASUClient.Exceptions
{
    /// <summary>
    /// The server refused the credentials or the token (401).
    /// </summary>
    public class AuthenticateException : Exception
    {
        public AuthenticateException(string message) : base(message)
        {
        }
    }
}
