using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response
{
    /// <summary>
    /// Handles the replies of FedEx close requests
    /// </summary>
    public interface IFedExCloseResponseProcessor
    {
        /// <summary>
        /// Handle the reply of a ground close for the specified close
        /// </summary>
        void SaveCloseReports(FedExEndOfDayCloseEntity close, GroundCloseReply reply);

        /// <summary>
        /// Handle the end of day close
        /// </summary>
        void SaveCloseEntity(FedExEndOfDayCloseEntity close);
    }
}
