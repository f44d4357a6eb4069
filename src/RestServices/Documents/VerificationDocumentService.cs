/*
 * Blocking client for verification documents under /api/verificationdocs/. Unlike the other
 * document clients, its writes and Verify inspect the checker's boolean and throw
 * HttpRequestException carrying the raw response body when it is false, so callers must be ready
 * to catch. Writes send VerificationDocumentCreate, while reads return VerificationDocument and
 * still fall back to an empty list or null instead of throwing.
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
    public class VerificationDocumentService : IVerificationDocumentService
    {
        private string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public VerificationDocumentService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/verificationdocs/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public int Create(VerificationDocumentCreate model)
        {
            var response = client.PostAsJsonAsync(url, model).Result;
            // A refused request throws with the server's text, so only an accepted body is parsed.
            if (!checkResponse.Create(response))
                throw new HttpRequestException(response.Content.ReadAsStringAsync().Result);
            // On success the body must be a flat JSON object with string values whose id entry
            // parses as an int, so {"id":"17"} gives 17. Otherwise KeyNotFoundException or
            // FormatException is thrown.
            var resultS = response.Content.ReadAsStringAsync().Result;
            Dictionary<string, string> result = JsonConvert.DeserializeObject<Dictionary<string, string>>(resultS);
            return int.Parse(result["id"]);
        }

        /// <summary>
        /// Delete and Edit follow the same throw-on-refusal rule as Create, so neither returns a
        /// bool.
        /// </summary>
        public void Delete(int id)
        {
            var response = client.DeleteAsync(url + id).Result;
            if (!checkResponse.Delete(response))
                throw new HttpRequestException(response.Content.ReadAsStringAsync().Result);
        }

        public void Edit(int id, VerificationDocumentCreate model)
        {
            var response = client.PutAsJsonAsync(url + id, model).Result;
            if (!checkResponse.Edit(response))
                throw new HttpRequestException(response.Content.ReadAsStringAsync().Result);
        }

        public IEnumerable<VerificationDocument> Filter(VerificationDocFilter filter)
        {
            var response = client.PostAsJsonAsync(url + "filter", filter).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<VerificationDocument>>().Result;
            }
            // Filter failures are not thrown; a rejected search returns an empty list.
            return new List<VerificationDocument>();
        }

        public VerificationDocument GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<VerificationDocument>().Result;
            }
            return null;
        }

        public void Verify(int id)
        {
            var model = string.Empty;
            // The body is just an empty JSON string, and only the id in the path selects the
            // document.
            var response = client.PostAsJsonAsync(url + "verify/" + id, model).Result;
            // Checked as a read, unlike AllocationDocumentService.Verify; a refusal throws with the
            // server's text.
            if (!checkResponse.Get(response))
                throw new HttpRequestException(response.Content.ReadAsStringAsync().Result);
        }
    }
}
