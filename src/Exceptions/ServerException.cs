using System;

namespace ASUClient.Exceptions
{
    /// <summary>
    /// The server failed with a 5xx status.
    /// </summary>
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message)
        {
        }
    }
}
