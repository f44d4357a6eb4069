/*
 * Blocking client for allocation documents under /api/allocationdocs/, adding a verify action and
 * an id-returning create to the usual edit, delete, filter and fetch calls. Each method sends one
 * request and waits on Result. Write responses go to ICheckResponse, whose return value is
 * discarded, and reads deserialize only after checkResponse.Get passes.
 */
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices.Utils;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Documents
{
    public class AllocationDocumentService : IAllocationDocumentService
    {
        private string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public AllocationDocumentService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/allocationdocs/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        /// <summary>
        /// Reads the body as a flat JSON object of string values and returns its id entry as an
        /// int, so {"id":"42"} gives 42. The body is parsed whatever the check said. A missing id
        /// key throws KeyNotFoundException, and a non-numeric value throws FormatException.
        /// </summary>
        public int Create(AllocationDocument model)
        {
            var response = client.PostAsJsonAsync(url, model).Result;
            checkResponse.Create(response);
            var resultS = response.Content.ReadAsStringAsync().Result;
            Dictionary<string, string> result = JsonConvert.DeserializeObject<Dictionary<string, string>>(resultS);
            return int.Parse(result["id"]);
        }

        public void Delete(int id)
        {
            var response = client.DeleteAsync(url + id).Result;
            checkResponse.Delete(response);
        }

        public void Edit(int id, AllocationDocument model)
        {
            var response = client.PutAsJsonAsync(url + id, model).Result;
            checkResponse.Edit(response);
        }

        public IEnumerable<AllocationDocument> Filter(AllocationDocFilter filter)
        {
            var response = client.PostAsJsonAsync(url + "filter", filter).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<AllocationDocument>>().Result;
            }
            return new List<AllocationDocument>();
        }

        public AllocationDocument GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<AllocationDocument>().Result;
            }
            return null;
        }

        /// <summary>
        /// Posts an empty string, serialized as JSON, to verify/{id} and judges the response with
        /// the edit check.
        /// </summary>
        public void Verify(int id)
        {
            var model = string.Empty;
            var response = client.PostAsJsonAsync(url + "verify/" + id, model).Result;
            checkResponse.Edit(response);
        }
    }
}
