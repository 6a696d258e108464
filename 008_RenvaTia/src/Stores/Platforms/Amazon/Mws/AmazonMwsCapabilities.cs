/*
 * Combinable MWS capability bits, with None as 0.
 */
using System;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    [Flags]
    public enum AmazonMwsCapabilities
    {
        None = 0,

        ReadOrders = 1,

        WriteFeeds = 2,

        ManageShipments = 8,

        /// <summary>
        /// Although declared last, this holds bit 4, between WriteFeeds (2) and ManageShipments
        /// (8), so ReadOrders | ReadProducts is 5.
        /// </summary>
        ReadProducts = 4
    }
}
