namespace Selteza.Shared.Net
{
    /// <summary>
    /// The IP address this machine shows to the network
    /// </summary>
    public interface IExternalProduct
    {
        /// <summary>
        /// The external IP address
        /// </summary>
        string ExternalIP { get; }

        /// <summary>
        /// The external IP address, as older versions send it
        /// </summary>
        string ExternalIP2 { get; }
    }
}
