using System;

namespace ASUClient.Exceptions
{
    /// <summary>
    /// The signed-in user may not do this (403).
    /// </summary>
    public class AuthorizeException : Exception
    {
        public AuthorizeException(string message) : base(message)
        {
        }
    }
}
