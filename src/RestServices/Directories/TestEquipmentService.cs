/*
 * Blocking client for test equipment under /api/testequipments/, waiting on each HttpClient task's
 * Result. Create, Delete and Edit hand the response to ICheckResponse and return nothing, ignoring
 * its verdict. GetById and Filter deserialize the body only when checkResponse.Get accepts it, and
 * otherwise return null or an empty list.
 */
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Directories
{
    public class TestEquipmentService : ITestEquipmentService
    {
        private readonly string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public TestEquipmentService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/testequipments/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public void Create(TestEquipment model)
        {
            // The model is serialized as JSON into the POST body, and no new id is read back for
            // the caller.
            var response = client.PostAsJsonAsync(url, model).Result;
            checkResponse.Create(response);
        }

        public void Delete(int id)
        {
            var response = client.DeleteAsync(url + id).Result;
            checkResponse.Delete(response);
        }

        public void Edit(int id, TestEquipment model)
        {
            var response = client.PutAsJsonAsync(url + id, model).Result;
            checkResponse.Edit(response);
        }

        public TestEquipment GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<TestEquipment>().Result;
            }
            // A rejected lookup is marked by null rather than by an exception.
            return null;
        }

        public IEnumerable<TestEquipment> Filter(TestEquipmentFilter filter)
        {
            // The criteria are posted as JSON to the filter sub-route, so paging settings go in
            // the body.
            var response = client.PostAsJsonAsync(url + "filter", filter).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<TestEquipment>>().Result;
            }
            return new List<TestEquipment>();
        }
    }
}
