/*
 * Sends lists of stamp detail ranges to the server to be checked before allocation or
 * verification, and returns the per-item results. Both calls block on Result and deserialize only
 * after checkResponse.Get approves.
 */
using ASUClient.RestModels.Documents;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Documents
{
    public class StampService : IStampService
    {
        private string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public StampService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/stamps/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public IEnumerable<DetailItemCheck> CheckForAllocation(List<DetailItem> detailItems)
        {
            // The whole list is posted as a JSON array to the allocation sub-route, and each
            // returned DetailItemCheck carries a stamp state and a check flag.
            var response = client.PostAsJsonAsync(url + "allocation", detailItems).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<DetailItemCheck>>().Result;
            }
            return new List<DetailItemCheck>();
        }

        public IEnumerable<DetailItemCheck> CheckForVerification(List<DetailItem> detailItems)
        {
            var response = client.PostAsJsonAsync(url + "verification", detailItems).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<DetailItemCheck>>().Result;
            }
            // A refused check yields an empty list, which is indistinguishable from a check with
            // no results.
            return new List<DetailItemCheck>();
        }
    }
}
