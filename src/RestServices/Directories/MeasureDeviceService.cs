/*
 * Synchronous client for measure devices under /api/measuredevices/, sending one HTTP request per
 * method and blocking on .Result. Create, Delete and Edit pass the response to ICheckResponse
 * without using its return value. Filter and GetById read the JSON body only after
 * checkResponse.Get approves it; otherwise they return an empty list or null.
 */
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Directories
{
    public class MeasureDeviceService : IMeasureDeviceService
    {
        private readonly string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public MeasureDeviceService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/measuredevices/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public void Create(MeasureDevice model)
        {
            var response = client.PostAsJsonAsync(url, model).Result;
            checkResponse.Create(response);
        }

        public void Delete(int id)
        {
            var response = client.DeleteAsync(url + id).Result;
            checkResponse.Delete(response);
        }

        public void Edit(int id, MeasureDevice model)
        {
            var response = client.PutAsJsonAsync(url + id, model).Result;
            checkResponse.Edit(response);
        }

        public IEnumerable<MeasureDevice> Filter(MeasureDeviceFilter filter)
        {
            // The filter criteria, including Page and MaxCount, travel as a JSON POST body to the
            // filter sub-route, not as query parameters.
            var response = client.PostAsJsonAsync(url + "filter", filter).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<MeasureDevice>>().Result;
            }
            return new List<MeasureDevice>();
        }

        public MeasureDevice GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<MeasureDevice>().Result;
            }
            // Null signals a rejected or failed lookup, so callers must check for it before use.
            return null;
        }
    }
}
