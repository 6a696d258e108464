namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Constants used with the UPS tools
    /// </summary>
    public static class ApiConstants
    {
        /// <summary>
        /// Application id
        /// </summary>
        public const int ApplicationId = 0;
    }
}
