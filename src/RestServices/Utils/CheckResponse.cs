/*
 * Create, Get, Edit and Delete currently apply the identical private rule, so callers pick one
 * only to name their operation. Any 2xx status is accepted. A status of 401, 403, 404 or 500 and
 * above throws, and everything else falls through to false.
 */
using ASUClient.Exceptions;
using System.Net;
using System.Net.Http;

namespace ASUClient.RestServices.Utils
{
    /// <summary>
    /// Every operation accepts a success status; the statuses with a meaning of their own throw
    /// with the server's text, and any other status gives false.
    /// </summary>
    public class CheckResponse : ICheckResponse
    {
        public bool Create(HttpResponseMessage response)
        {
            return Check(response);
        }

        public bool Get(HttpResponseMessage response)
        {
            return Check(response);
        }

        public bool Edit(HttpResponseMessage response)
        {
            return Check(response);
        }

        public bool Delete(HttpResponseMessage response)
        {
            return Check(response);
        }

        private static bool Check(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
                return true;

            // The body is read only on failure and becomes the exception message, so the server's
            // error text reaches the caller.
            var message = response.Content.ReadAsStringAsync().Result;
            switch (response.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                    throw new AuthenticateException(message);
                case HttpStatusCode.Forbidden:
                    throw new AuthorizeException(message);
                case HttpStatusCode.NotFound:
                    throw new NotFoundException(message);
            }

            // For example, 502 throws ServerException, while 400 or 409 returns false. A 3xx that
            // reaches here also returns false, since IsSuccessStatusCode covers only 200–299.
            if ((int)response.StatusCode >= 500)
                throw new ServerException(message);
            return false;
        }
    }
}
