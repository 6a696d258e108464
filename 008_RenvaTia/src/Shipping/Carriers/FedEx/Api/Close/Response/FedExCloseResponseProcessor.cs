using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;
using RenvaTia.Data.Model.EntityClasses;
using System.Transactions;
using RenvaTia.Data.Connection;
using RenvaTia.Data;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response {
    /// <summary>
    /// Implements the IFedExCloseResponseProcessor to be used in processing response given by the FedEx EndOfDay Close method.
    /// </summary>
    public class FedExCloseResponseProcessor : IFedExCloseResponseProcessor {


        /// <summary>
        /// Processes additional information provided by the FedEx EndOfDayClose link. Will not process half failure cases in which this information was not provided but the EOD was successful
        /// </summary>
        /// <param name="endOfDayClose">Entity containing information about the end of day close that has occured.</param>
        /// <param name="closeResponse">Information about the end of day close that has occurred</param>
        public void SaveCloseReports(FedExEndOfDayCloseEntity endOfDayClose, GroundCloseReply closeResponse) {
            using (DataConnection2 adapter = new DataConnection2(true)) {
                adapter.SaveAndRefetch(endOfDayClose);

                if (closeResponse.CodReport != null) {
                    ImageStore.CreateFromBytes(closeResponse.CodReport, endOfDayClose.FedExEndOfDayCloseID, "CODReport", false);
                }

                if (closeResponse.HazMatCertificate != null) {
                    ImageStore.CreateFromBytes(closeResponse.HazMatCertificate, endOfDayClose.FedExEndOfDayCloseID, "Dangerous_Goods_Certificate", false);
                }

                if (closeResponse.MultiweightReport != null) {
                    ImageStore.CreateFromBytes(closeResponse.MultiweightReport, endOfDayClose.FedExEndOfDayCloseID, "MultiWeightReport", false);
                }

                if (closeResponse.Manifest != null) {
                    ImageStore.CreateFromBytes(closeResponse.Manifest.File, endOfDayClose.FedExEndOfDayCloseID, closeResponse.Manifest.FileName, false);
                }

                adapter.Commit();
            }
        }

        /// <summary>
        /// Saves the end of day close entity
        /// </summary>
        /// <param name="endOfDayClose">Entity containing information about the end of day close</param>
        public void SaveCloseEntity(FedExEndOfDayCloseEntity endOfDayClose) {
            using (DataConnection2 adapter = new DataConnection2(true)) {
                adapter.SaveAndRefetch(endOfDayClose);
                adapter.Commit();
            }
        }
    }
}
