/*
 * Fetches every stamp type from /api/stamptypes/ in one blocking GET, deserializing the list only
 * when checkResponse.Get approves. It is a concrete class even though it sits in the Interfaces
 * namespace.
 */
using ASUClient.RestModels.Directories;
using ASUClient.RestServices.Interfaces;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;

namespace ASUClient.RestServices.Interfaces
{
    public class StampTypeService : IStampTypeService
    {
        private readonly string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public StampTypeService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/stamptypes/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public IEnumerable<StampType> GetAll()
        {
            var response = client.GetAsync(url).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<StampType>>().Result;
            }
            // Returns null rather than an empty list on a failed check, so callers must null-test
            // before enumerating.
            return null;
        }
    }
}
