/*
 * Posts a LoginModel as JSON, reads the reply body as a flat JSON object, and returns its "token"
 * entry. AsuApi calls this once, before the Authorization header exists.
 */
using ASUClient.RestModels;
using ASUClient.RestServices.Utils;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;

namespace ASUClient.RestServices.Interfaces
{
    /// <summary>
    /// Asks "/api/token" for a token for the given account.
    /// </summary>
    public class AuthTokenService : IAuthTokenService
    {
        private readonly string url;
        private readonly HttpClient client;
        private readonly ICheckResponse checkResponse;

        public AuthTokenService(string url, HttpClient client, ICheckResponse checkResponse)
        {
            this.url = url + "/api/token";
            this.client = client;
            this.checkResponse = checkResponse;
        }

        public string GetToken(string username, string password)
        {
            var response = client.PostAsJsonAsync(url, new LoginModel(username, password)).Result;
            // Refused credentials throw AuthenticateException from the check.
            if (checkResponse.Create(response))
            {
                var resultS = response.Content.ReadAsStringAsync().Result;
                // The body must be a JSON object whose values all deserialize as strings. A reply
                // without a "token" key throws KeyNotFoundException.
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(resultS)["token"];
            }
            return null;
        }
    }
}
