using System;

namespace ASUClient.Exceptions
{
    /// <summary>
    /// The server has no such record (404).
    /// </summary>
    public class NotFoundException : Exception
    {
        public NotFoundException(string message) : base(message)
        {
        }
    }
}
