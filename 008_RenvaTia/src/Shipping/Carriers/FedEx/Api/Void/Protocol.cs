namespace RenvaTia.Shipping.Carriers.FedEx.Api.Void
{
    /// <summary>
    /// The FedEx ship service a void is sent to: its service id and version (those of the ship requests)
    /// </summary>
    public static class Protocol
    {
        public const string ServiceId = "ship";

        public const string ApiVersion = "12";
    }
}
