/*
 * Proxy settings; Port is nullable, so an unset port stays distinguishable from any number.
 */
namespace ASUClient.RestServices.Interfaces
{
    public interface IProxyParams
    {
        string Host { get; set; }
        int? Port { get; set; }
        string ProxyLogin { get; set; }
        string ProxyPassword { get; set; }
    }
}
