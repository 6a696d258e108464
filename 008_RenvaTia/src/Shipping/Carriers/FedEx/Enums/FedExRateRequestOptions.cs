using System;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// What a FedEx rate request asks for besides the plain rates (flags the rate manipulators test)
    /// </summary>
    [Flags]
    public enum FedExRateRequestOptions
    {
        None = 0,
        ListRates = 1,
        OneRate = 2,
        SmartPost = 4,
        SkipAccount = 8,
        ExcludeDryIce = 16,
        Insurance = 32,
        IncludeReturnsClearance = 64,
    }
}
