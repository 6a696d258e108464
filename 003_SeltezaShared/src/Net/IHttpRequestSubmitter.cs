namespace Selteza.Shared.Net
{
    /// <summary>
    /// Listener an API log hands the requests it records to
    /// </summary>
    public interface IHttpRequestSubmitter
    {
    }
}
