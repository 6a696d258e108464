/*
 * Widens the ISwsimV90 contract so callers also get disposal, a settable Timeout, CancelAsync by
 * user state, and an asynchronous CleanseAddress call.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    public interface IExtendedSwsimV90 : ISwsimV90, System.IDisposable {

        void CancelAsync(object userState);

        int Timeout { get; set; }

        void CleanseAddressAsync(object Item, Address Address, string FromZIPCode, object userState);
    }
}
