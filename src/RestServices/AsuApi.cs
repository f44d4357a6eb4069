/*
 * Building an AsuApi performs a blocking login over the network, so construction itself can throw:
 * a 401 gives an AuthenticateException from the check, and an unreachable server fails inside
 * HttpClient. The order of steps matters. The handler and proxy must be fixed before the
 * HttpClient is built, and the token is fetched with that same client before its Authorization
 * header is set. All the services then receive the same url, client and CheckResponse instance. As
 * a result, they share the header and the connection settings.
 */
using ASUClient.RestServices.Directories;
using ASUClient.RestServices.Documents;
using ASUClient.RestServices.Interfaces;
using ASUClient.RestServices.Utils;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ASUClient.RestServices
{
    /// <summary>
    /// Signs in with the account from the application settings and creates every service over
    /// one HttpClient that carries the token.
    /// </summary>
    public class AsuApi : IAsuApi
    {
        public IDeclarantService Declarants { get; }
        public IVerificationDeviceService VerificationDevices { get; }
        public ITestEquipmentService TestEquipments { get; }
        public IMeasureDeviceTypeService MeasureDeviceTypes { get; }
        public IRequestDocumentService RequestDocuments { get; }
        public IOrganizationService Organizations { get; }
        public IStampTypeService StampTypes { get; }
        public IMeasurementTypeService MeasurementTypes { get; }
        public IAllocationDocumentService AllocationDocuments { get; }
        public IStampService Stamps { get; }
        public IVerificationDocumentService VerificationDocuments { get; }
        public IMeasureDeviceService MeasureDevices { get; }
        public IShippingDocumentService ShippingDocuments { get; }

        public AsuApi()
        {
            var settings = ConfigurationManager.AppSettings;
            var url = settings["ServerUrl"];
            // A missing or empty ProxyPort gives a null port, so the proxy is built from the host
            // alone. A value such as "8080" becomes 8080, and a non-numeric value throws
            // FormatException from int.Parse.
            var proxyPort = settings["ProxyPort"];
            IProxyParams proxyParams = new ProxyParams
            {
                Host = settings["ProxyHost"],
                Port = string.IsNullOrEmpty(proxyPort) ? (int?)null : int.Parse(proxyPort),
                ProxyLogin = settings["ProxyLogin"],
                ProxyPassword = settings["ProxyPassword"]
            };

            var handler = new HttpClientHandler();
            // The proxy is configured only when ProxyHost is set; otherwise the handler keeps its
            // default proxy behaviour.
            if (!string.IsNullOrEmpty(proxyParams.Host))
            {
                var proxy = proxyParams.Port.HasValue
                    ? new WebProxy(proxyParams.Host, proxyParams.Port.Value)
                    : new WebProxy(proxyParams.Host);
                // Credentials are attached only when a proxy login is given; the password is
                // passed as it stands, even if it is missing.
                if (!string.IsNullOrEmpty(proxyParams.ProxyLogin))
                    proxy.Credentials = new NetworkCredential(proxyParams.ProxyLogin, proxyParams.ProxyPassword);
                handler.Proxy = proxy;
                handler.UseProxy = true;
            }

            var client = new HttpClient(handler);
            ICheckResponse checkResponse = new CheckResponse();

            // GetToken returns null when the check gives false for a non-success status that does
            // not throw, such as 400. The header is then built with no token parameter.
            var token = new AuthTokenService(url, client, checkResponse).GetToken(settings["Login"], settings["Password"]);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

            // Every service holds this one client, so any later change to its
            // DefaultRequestHeaders affects all of them at once.
            Declarants = new DeclarantService(url, client, checkResponse);
            VerificationDevices = new VerificationDeviceService(url, client, checkResponse);
            TestEquipments = new TestEquipmentService(url, client, checkResponse);
            MeasureDeviceTypes = new MeasureDeviceTypeService(url, client, checkResponse);
            RequestDocuments = new RequestDocumentService(url, client, checkResponse);
            Organizations = new OrganizationService(url, client, checkResponse);
            StampTypes = new StampTypeService(url, client, checkResponse);
            MeasurementTypes = new MeasurementTypeService(url, client, checkResponse);
            AllocationDocuments = new AllocationDocumentService(url, client, checkResponse);
            Stamps = new StampService(url, client, checkResponse);
            VerificationDocuments = new VerificationDocumentService(url, client, checkResponse);
            MeasureDevices = new MeasureDeviceService(url, client, checkResponse);
            ShippingDocuments = new ShippingDocumentService(url, client, checkResponse);
        }
    }
}
