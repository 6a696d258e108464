using System;
using System.ComponentModel;

// Completion arguments of the FedEx Rate service's asynchronous calls, which the handler delegates in 007's WsdlTypeEnums.cs name.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate
{
    public class getRatesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal getRatesCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
