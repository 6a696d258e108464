namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// Network endpoint of a scale
    /// </summary>
    public class ScaleEndpoint
    {
        private readonly bool isEnabled;
        private readonly string host;
        private readonly int port;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScaleEndpoint(bool isEnabled, string host, int port)
        {
            this.isEnabled = isEnabled;
            this.host = host;
            this.port = port;
        }

        /// <summary>
        /// Whether the endpoint has been configured for use
        /// </summary>
        public bool IsEnabled()
        {
            return isEnabled;
        }

        /// <summary>
        /// Host name or address of the scale
        /// </summary>
        public string Host()
        {
            return host;
        }

        /// <summary>
        /// Port of the scale
        /// </summary>
        public int Port()
        {
            return port;
        }
    }
}
