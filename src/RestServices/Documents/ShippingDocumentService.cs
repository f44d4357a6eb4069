/*
 * Blocking client for shipping documents under /api/shippingdocs/, offering only create and two
 * reads. Each call waits on Result. Create passes the response to ICheckResponse and ignores its
 * verdict, and both reads parse JSON only when checkResponse.Get approves.
 */
using ASUClient.RestModels.Documents;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Documents
{
    public class ShippingDocumentService : IShippingDocumentService
    {
        private string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public ShippingDocumentService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/shippingdocs/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public void Create(ShippingDocument model)
        {
            var response = client.PostAsJsonAsync(url, model).Result;
            checkResponse.Create(response);
        }

        /// <summary>
        /// Gets the whole collection from the bare resource path with no paging or filter. A failed
        /// check gives an empty list.
        /// </summary>
        public IEnumerable<ShippingDocument> GetAll()
        {
            var response = client.GetAsync(url).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<ShippingDocument>>().Result;
            }
            return new List<ShippingDocument>();
        }

        public ShippingDocument GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<ShippingDocument>().Result;
            }
            // Returns null when the check rejects the response.
            return null;
        }
    }
}
