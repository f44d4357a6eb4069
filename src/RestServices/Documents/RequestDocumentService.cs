/*
 * Blocking client for request documents under /api/requestdocs/. Besides create, delete, edit,
 * filter and fetch-by-id, it adds a work/{id} action. Each call waits on Result, and write
 * responses go to ICheckResponse with its result unused. Reads deserialize only when
 * checkResponse.Get approves, and otherwise fall back to null or an empty list.
 */
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Documents
{
    public class RequestDocumentService : IRequestDocumentService
    {
        private string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public RequestDocumentService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/requestdocs/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        /// <summary>
        /// Unlike allocation creation, no new id is read from the response.
        /// </summary>
        public void Create(RequestDocument model)
        {
            var response = client.PostAsJsonAsync(url, model).Result;
            checkResponse.Create(response);
        }

        public void Delete(int id)
        {
            var response = client.DeleteAsync(url + id).Result;
            checkResponse.Delete(response);
        }

        public void Edit(int id, RequestDocument model)
        {
            var response = client.PutAsJsonAsync(url + id, model).Result;
            checkResponse.Edit(response);
        }

        public RequestDocument GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<RequestDocument>().Result;
            }
            return null;
        }

        public IEnumerable<RequestDocument> Filter(RequestDocFilter filter)
        {
            var response = client.PostAsJsonAsync(url + "filter", filter).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<RequestDocument>>().Result;
            }
            return new List<RequestDocument>();
        }

        /// <summary>
        /// Sends an empty JSON string to work/{id} and passes the response through the read check,
        /// whose result is discarded. The caller is never told whether the action succeeded.
        /// </summary>
        public void ToWork(int id)
        {
            var model = string.Empty;
            var response = client.PostAsJsonAsync(url + "work/" + id, model).Result;
            checkResponse.Get(response);
        }
    }
}
