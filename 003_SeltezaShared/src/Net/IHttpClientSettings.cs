/*
 * Extends request settings with a connection mode, a cookie collection and header setters. The
 * setters return the settings, so calls can be chained.
 */
namespace Selteza.Shared.Net
{
    /// <summary>
    /// Settings of an HTTP client
    /// </summary>
    public interface IHttpClientSettings : IHttpRequestSettings
    {
        ConnectionMode GetConnectionMode { get; set; }

        IHeaderCollection GetCookies { get; }

        IHttpClientSettings AddHeader(string name, string value);

        IHttpClientSettings SetHeader(string name, string value);
    }
}
