using ASUClient.RestModels.Directories;
using ASUClient.RestServices.Utils;
using System.Collections.Generic;
using System.Net.Http;

namespace ASUClient.RestServices.Interfaces
{
    /// <summary>
    /// Client for the measurement type directory, reached under "/api/measurementtypes/" on the
    /// server root passed in.
    /// </summary>
    public class MeasurementTypeService : IMeasurementTypeService
    {
        private readonly string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public MeasurementTypeService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/measurementtypes/";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public IEnumerable<MeasurementType> GetAll()
        {
            var response = client.GetAsync(url).Result;
            // A failed check yields null, as in StampTypeService.
            if (checkResponse.Get(response))
            {
                return response.Content.ReadAsAsync<IEnumerable<MeasurementType>>().Result;
            }
            return null;
        }
    }
}
