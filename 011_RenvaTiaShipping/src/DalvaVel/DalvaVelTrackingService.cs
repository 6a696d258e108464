/*
 * Looks up a shipment's tracking through DalvaVel, either by a DalvaVel label id or by carrier
 * code plus tracking number. GetTrackingAsync fetches the data and hands successful responses to
 * the injected ITrackingResultConverter. On an error status, a response with no events, or an
 * exception, it instead returns a result whose summary is the caller's message wrapped in an HTML
 * table row. TrackShipmentAsync serves the UPS tracking interface by calling GetTrackingAsync with
 * UPS settings and reshaping the result into a DetailSection.
 */
using System;
using System.Threading.Tasks;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Tracker for DalvaVel shipmnets
    /// </summary>
    [ComponentRegistration(RegistrationScope.Service)]
    public class DalvaVelTrackingService : IDalvaVelTrackingClient, IUpsTrackingClient
    {
        private readonly ShipmentAdapterResolver carrierShipmentAdapterFactory;
        private readonly DalvaVelClient webClient;
        private readonly ITrackingResultConverter dalvaVelResultMapper;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelTrackingService(
            ShipmentAdapterResolver carrierShipmentAdapterFactory, 
            DalvaVelClient webClient,
            ITrackingResultConverter dalvaVelResultMapper,
            Func<Type, ILog> logFactory)
        {
            this.carrierShipmentAdapterFactory = carrierShipmentAdapterFactory;
            this.webClient = webClient;
            this.dalvaVelResultMapper = dalvaVelResultMapper;
            // The logger is created for the runtime type, so a subclass would log under its own
            // name.
            log = logFactory(GetType());
        }

        /// <summary>
        /// Build the result for the tracking information
        /// </summary>
        public async Task<TrackingResult> GetTrackingAsync(ShipmentEntity shipment, ApiLogSource apiLogSource, string carrierCode, string errorMessage)
        {
            // The caller's message is placed into this row as is, with no encoding, and the row
            // becomes the summary of every error result.
            string errorTemplate = @"<tr>
                        <td class='summary'>
                            <span style='color:rgb(100,100,100)'>
                                {errorMessage}
                            </span>
                        </td>
                    </tr>";

            errorMessage = errorTemplate.Replace("{errorMessage}", errorMessage);

            try
            {
                // Get the track shipping label id from the carrier shipment adapter
                ICarrierShipmentAdapter carrierShipmentAdapter = carrierShipmentAdapterFactory.Get(shipment);

                // The adapter chosen for the shipment provides the DalvaVel label id, if any.
                string dalvaVelLabelId = carrierShipmentAdapter.DalvaVelLabelId;

                // If there is a label Id, use that because it is a more efficient lookup
                // else, use the carrier code and the tracking number instead
                TrackingInformation trackingInformation;

                // A non-empty label id selects the lookup by label. Otherwise the caller's carrier
                // code and the shipment's tracking number are sent.
                if (dalvaVelLabelId.IsNotEmpty())
                {
                    trackingInformation = await webClient.GetTrackingInformation(dalvaVelLabelId, apiLogSource);
                }
                else
                {
                    trackingInformation = await webClient.GetTrackingInformationByCarrier(carrierCode, shipment.TrackingNumber, apiLogSource);
                }

                // If we have an error or didn't find events, build an error result
                // Otherwise build the regular results
                if (trackingInformation.StatusCode == "error" || trackingInformation.Events.IsEmpty())
                {
                    // Reached when DalvaVel reports StatusCode "error" or returns no events. The
                    // log entry records no details, and the result has the wrapped message as its
                    // summary and no events.
                    log.Info("Error tracking shipment.");

                    TrackingResult trackingResultError = new TrackingResult();
                    trackingResultError.Summary = errorMessage;
                    return trackingResultError;
                }
                else
                {
                    // Conversion happens only for responses that passed the check above.
                    return dalvaVelResultMapper.ConvertTrackingResult(trackingInformation);
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised inside the try block, from adapter lookup, the web call or
                // conversion, are logged at Warn level and not rethrown. Callers get the same
                // error result as for an empty response.
                log.Warn("Error tracking shipment.", ex);

                TrackingResult trackingResult = new TrackingResult();
                trackingResult.Summary = errorMessage;
                return trackingResult;
            }
        }

        /// <summary>
        /// Track the UPS shipment through DalvaVel: the summary as the heading, an event a row
        /// </summary>
        public async Task<DetailSection> TrackShipmentAsync(ShipmentEntity shipment)
        {
            // Fixes the UPS log source and the carrier code "ups" for the fallback lookup. The
            // not-found message names the tracking number.
            TrackingResult result = await GetTrackingAsync(shipment, ApiLogSource.UpsOnLineTools, "ups",
                "No tracking information was found for " + shipment.TrackingNumber + ".").ConfigureAwait(false);

            DetailSection details = new DetailSection();
            // On failure the heading is the HTML error row built in GetTrackingAsync.
            details.SetHeading(result.Summary);

            foreach (TrackingActivity activity in result.Events)
            {
                DetailRow row = new DetailRow();
                // Each activity fills one row: Date becomes the group name, Time the field name,
                // Location the value and Status the note.
                row.SetGroupName(activity.Date);
                row.SetFieldName(activity.Time);
                row.SetFieldValue(activity.Location);
                row.SetNote(activity.Status);
                details.GetRows().Add(row);
            }

            return details;
        }
    }
}
