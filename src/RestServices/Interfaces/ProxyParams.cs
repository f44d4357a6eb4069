namespace ASUClient.RestServices.Interfaces
{
    /// <summary>
    /// Proxy settings read from the application settings.
    /// </summary>
    public class ProxyParams : IProxyParams
    {
        public string Host { get; set; }
        public int? Port { get; set; }
        public string ProxyLogin { get; set; }
        public string ProxyPassword { get; set; }
    }
}
