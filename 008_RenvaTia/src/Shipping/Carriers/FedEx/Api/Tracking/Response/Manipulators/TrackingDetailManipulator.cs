/*
 * Builds a displayable tracking result from a FedEx track reply held by a TrackingResponse and
 * stores it as that response's Result: a heading summarising status, then one row per scan event.
 * ApplyTrackingResult saves the response's shipment in the shipmentEntity field before formatting
 * events, because GenerateEventLocation reads that field to decide whether to add a country code,
 * so the helpers depend on that call order. Only the first completed track detail and its first
 * track detail are shown. An error or failure severity throws before any Result is set.
 */
using System.Linq;
using log4net;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response.Manipulators
{
    /// <summary>
    /// A tracking response manipulator that parses the tracking events from the FedEx Tracking response
    /// </summary>
    public class TrackingDetailManipulator : ITrackingManipulator
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(TrackingDetailManipulator));

        // Shipment data
        private ShipmentEntity shipmentEntity;

        /// <summary>
        /// Manipulate the respone
        /// </summary>
        public void ApplyTrackingResult(CarrierAccountContext response)
        {
            var reply = response.State as TrackReply;

            var trackingResult = new DetailSection();

            // A context that is not a TrackingResponse is skipped entirely: nothing is thrown and
            // no Result is written.
            var fedexResponse = response as TrackingResponse;

            if (fedexResponse != null)
            {
                // Must be assigned before the event loop below, since GenerateEventLocation reads
                // it for every event.
                shipmentEntity = fedexResponse.Shipment;
                // Check for an error and abort if it fails
                if (reply.HighestSeverity == NotificationSeverityType.ERROR ||
                    reply.HighestSeverity == NotificationSeverityType.FAILURE)
                {
                    throw new FedExApiCarrierException(reply.Notifications);
                }

                // Missing or empty arrays at either level produce a heading-only result instead of
                // an index exception on the lookups below.
                if (reply.CompletedTrackDetails == null || reply.CompletedTrackDetails.Length == 0 ||
                    reply.CompletedTrackDetails[0].TrackDetails == null || reply.CompletedTrackDetails[0].TrackDetails.Length == 0)
                {
                    trackingResult.SetHeading("No tracking information was received from FedEx.");
                    fedexResponse.Result = trackingResult;
                }
                else
                {
                    CompletedTrackDetail trackDetail = reply.CompletedTrackDetails[0];

                    // Only index 0 is displayed; any extra completed details are just logged.
                    if (reply.CompletedTrackDetails.Length > 1)
                    {
                        log.InfoFormat("Only displaying delivery information for the first package, ignoring tracking for the other {0} packages...", reply.CompletedTrackDetails.Length);
                    }

                    // Safe to index because the check above guarantees at least one track detail.
                    TrackDetail firstTrackDetail = trackDetail.TrackDetails[0];

                    trackingResult.SetHeading(GenerateTrackSummary(firstTrackDetail));

                    if (firstTrackDetail.Events != null)
                    {
                        foreach (TrackEvent fedexEvent in firstTrackDetail.Events)
                        {
                            var shipEvent = new DetailRow();

                            shipEvent.SetNote(GenerateEventDescription(fedexEvent));
                            shipEvent.SetFieldValue(GenerateEventLocation(fedexEvent));

                            // Without a specified timestamp, the row keeps no group or field name;
                            // with one, the same short "g" date-time text fills both.
                            if (fedexEvent.TimestampSpecified)
                            {
                                shipEvent.SetGroupName(fedexEvent.Timestamp.ToString("g"));
                                shipEvent.SetFieldName(fedexEvent.Timestamp.ToString("g"));
                            }

                            trackingResult.GetRows().Add(shipEvent);
                        }
                    }

                    fedexResponse.Result = trackingResult;
                }
            }
        }

        /// <summary>
        /// Generate a summary of the track results
        /// </summary>
        private static string GenerateTrackSummary(TrackDetail trackInfo)
        {
            // A missing StatusDetail or blank description returns fixed text and skips the dates
            // and signature, even if they are present.
            if (string.IsNullOrWhiteSpace(trackInfo.StatusDetail?.Description))
            {
                return "Tracking status is not available";
            }

            // For example, description "In transit" with no matching dates and no signature yields
            // just "Status: In transit".
            string summary = "Status: ";

            // Status
            if (trackInfo.StatusDetail != null)
            {
                summary += trackInfo.StatusDetail.Description;
            }

            // Delivered Date
            string deliverDate = GetTrackDetailDate(trackInfo, TrackingDateOrTimestampType.ACTUAL_DELIVERY);
            // Actual and attempted delivery dates are both appended if both exist, in that order,
            // each after " - ".
            if (!string.IsNullOrEmpty(deliverDate))
            {
                summary += " - " + deliverDate;
            }

            // Attempted Delivery Date
            string attemptedDate = GetTrackDetailDate(trackInfo, TrackingDateOrTimestampType.ATTEMPTED_DELIVERY);
            if (!string.IsNullOrEmpty(attemptedDate))
            {
                summary += " - " + attemptedDate + "";
            }

            // Signed By
            if (!string.IsNullOrEmpty(trackInfo.DeliverySignatureName))
            {
                summary += " - Signed for by " + trackInfo.DeliverySignatureName.NormalizeNullWhiteSpace() + "";
            }

            return summary;
        }

        /// <summary>
        /// Gets the track detail date for the specified date of interest by date type.
        /// </summary>
        /// <param name="trackInfo">The track information.</param>
        /// <param name="dateType">Type of the date.</param>
        private static string GetTrackDetailDate(TrackDetail trackInfo, TrackingDateOrTimestampType dateType)
        {
            // Takes the first entry whose type is both specified and equal to dateType; it gives
            // null when DatesOrTimes is null or nothing matches, and callers then skip that part.
            return trackInfo.DatesOrTimes?.FirstOrDefault(x => x.TypeSpecified && x.Type == dateType)?.DateOrTimestamp;
        }

        /// <summary>
        /// Generate the local description
        /// </summary>
        private static string GenerateEventDescription(TrackEvent fedexEvent)
        {
            string location = fedexEvent.EventDescription;

            // An exception description is joined after " - ", so "Delivery exception" plus
            // "Customer not available" gives "Delivery exception - Customer not available".
            if (!string.IsNullOrEmpty(fedexEvent.StatusExceptionDescription))
            {
                location += " - " + fedexEvent.StatusExceptionDescription;
            }

            return location;
        }

        /// <summary>
        /// Generate the local location
        /// </summary>
        private string GenerateEventLocation(TrackEvent fedexEvent)
        {
            // Get the city
            string location = fedexEvent.Address.City.NormalizeNullWhiteSpace() ?? string.Empty;

            // A space separates city and state only when a city was found, so city "Memphis" with
            // state "TN" gives "Memphis TN", and a state alone gives "TN".
            if (!string.IsNullOrEmpty(fedexEvent.Address.StateOrProvinceCode))
            {
                if (location.Length > 0)
                {
                    location += " ";
                }

                location += fedexEvent.Address.StateOrProvinceCode;
            }

            // Show the country code if international
            if (!new FedExCarrier().IsDomesticAddress(shipmentEntity))
            {
                // Reached only when the stored shipment is not domestic, so the choice depends on
                // the shipment rather than on each event's address.
                if (location.Length > 0)
                {
                    location += " ";
                }

                location += CountryCodeHelper.GetThreeLetterCode(fedexEvent.Address.CountryCode);
            }

            return location;
        }
    }
}
