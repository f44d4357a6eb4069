/*
 * Each method takes the HTTP response of one kind of operation and returns a bool verdict on it.
 */
using System.Net.Http;

namespace ASUClient.RestServices.Utils
{
    public interface ICheckResponse
    {
        bool Create(HttpResponseMessage response);
        bool Get(HttpResponseMessage response);
        bool Edit(HttpResponseMessage response);
        bool Delete(HttpResponseMessage response);
    }
}
