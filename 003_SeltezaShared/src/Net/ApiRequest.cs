namespace Selteza.Shared.Net
{
    /// <summary>
    /// A request to a service's API, sent as HttpRequest2 sends it (the carrier and store clients create it by this name)
    /// </summary>
    public class ApiRequest : HttpRequest2
    {
    }
}
