/*
 * Blocking REST client for declarants that maps create, delete, edit, filter and fetch-by-id onto
 * HTTP calls under /api/declarants/, waiting on each task's Result. Writes pass the response to
 * ICheckResponse and discard what it returns. Reads deserialize the JSON body only after
 * checkResponse.Get approves it.
 */
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Directories
{
    public class DeclarantService : IDeclarantService
    {
        private readonly string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public DeclarantService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            // Id routes append the number directly after the trailing slash, so id 7 targets base
            // + /api/declarants/7. A base that already ends in a slash yields a double slash.
            this.url = url + "/api/declarants/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public void Create(Declarant model)
        {
            var response = client.PostAsJsonAsync(url, model).Result;
            checkResponse.Create(response);
        }

        public void Delete(int id)
        {
            var response = client.DeleteAsync(url + id).Result;
            checkResponse.Delete(response);
        }

        public void Edit(int id, Declarant model)
        {
            var response = client.PutAsJsonAsync(url + id, model).Result;
            checkResponse.Edit(response);
        }

        public IEnumerable<Declarant> Filter(DeclarantFilter filter)
        {
            var response = client.PostAsJsonAsync(url + "filter", filter).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<Declarant>>().Result;
            }
            // A failed check gives an empty list rather than null, so callers can enumerate the
            // result without a null test.
            return new List<Declarant>();
        }

        public Declarant GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<Declarant>().Result;
            }
            return null;
        }
    }
}
