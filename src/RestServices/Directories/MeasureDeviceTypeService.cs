/*
 * Each method blocks on .Result, sends or reads JSON, and hands the response to ICheckResponse.
 * Statuses with a meaning of their own throw from that check. Any other failure leaves Create,
 * Edit and Delete silent, while reads fall back to an empty list or null.
 */
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace ASUClient.RestServices.Directories
{
    /// <summary>
    /// Client for the measuring device type directory under "/api/measuredevicetypes/".
    /// </summary>
    public class MeasureDeviceTypeService : IMeasureDeviceTypeService
    {
        private readonly string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public MeasureDeviceTypeService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/measuredevicetypes/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public void Create(MeasureDeviceType model)
        {
            var response = client.PostAsJsonAsync(url, model).Result;
            // The bool from the check is discarded, so a non-throwing failure such as 400 goes
            // unreported to the caller.
            checkResponse.Create(response);
        }

        public void Delete(int id)
        {
            var response = client.DeleteAsync(url + id).Result;
            checkResponse.Delete(response);
        }

        public void Edit(int id, MeasureDeviceType model)
        {
            var response = client.PutAsJsonAsync(url + id, model).Result;
            checkResponse.Edit(response);
        }

        public IEnumerable<MeasureDeviceType> Filter(MeasureDeviceTypeFilter filter)
        {
            // The filter is posted, not sent as a query string, to ".../filter". A false check
            // gives an empty list rather than null.
            var response = client.PostAsJsonAsync(url + "filter", filter).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<MeasureDeviceType>>().Result;
            }
            return new List<MeasureDeviceType>();
        }

        public MeasureDeviceType GetById(int id)
        {
            var response = client.GetAsync(url + id).Result;
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<MeasureDeviceType>().Result;
            }
            // A 404 throws NotFoundException from the check instead of reaching this null; null
            // only follows other non-throwing failures.
            return null;
        }
    }
}
