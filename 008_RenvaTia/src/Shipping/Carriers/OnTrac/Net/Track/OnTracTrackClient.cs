/*
 * Looks up an OnTrac tracking number and turns the reply into a DetailSection for display.
 * GetOnTracTrackingResult sends the query through the inherited ExecuteRequest and throws
 * OnTracException unless the reply has a first shipment with at least one event. GetTrackingInfo
 * then builds the heading from that shipment's first event via GetSummary and adds one row per
 * event in the order they arrive.
 */
using System;
using System.Text;
using log4net;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.OnTrac.Schemas.TrackingResponse;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.OnTrac.Net.Track
{
    /// <summary>
    /// OnTrac Track Api
    /// </summary>
    public partial class OnTracTrackClient : OnTracClientBase
    {
        /// <summary>
        /// Reused for every tracking request; GetOnTracTrackingResult sets its Uri and Verb before
        /// each send.
        /// </summary>
        private readonly ApiRequest postSubmitter;

        /// <summary>
        /// Convert the OnTrac tracking result to RenvaTia tracking result
        /// </summary>
        public DetailSection GetTrackingInfo(string shipmentIdentifier)
        {
            Shipment onTracShipment = GetOnTracTrackingResult(shipmentIdentifier);
            // Indexing is safe here because GetOnTracTrackingResult throws when there are no
            // events.
            Event firstEvent = onTracShipment.Events[0];

            DetailSection result = new DetailSection();
            result.SetHeading(GetSummary(onTracShipment, firstEvent));

            DetailRow resultDetail;
            foreach (Event evt in onTracShipment.Events)
            {
                resultDetail = new DetailRow();
                // The row is added to the section before its fields are filled in.
                result.GetRows().Add(resultDetail);

                resultDetail.SetNote(evt.Description);
                resultDetail.SetFieldValue(evt.City + ", " + evt.State + ", " + evt.Zip);
                // Group name and field name both use the event time in the general short date and
                // time pattern of the current culture.
                resultDetail.SetGroupName(evt.EventTime.ToString("g"));
                resultDetail.SetFieldName(evt.EventTime.ToString("g"));
            }
            return result;
        }

        /// <summary>
        /// Get the OnTrac tracking result summary
        /// </summary>
        private static string GetSummary(Shipment shipment, Event firstEvent)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}", firstEvent.Description);

            // A delivered shipment shows the first event's time; any other shipment shows the
            // expected delivery date. For example, a delivered shipment reads "Delivered at <event
            // time>".
            if (shipment.Delivered)
            {
                sb.AppendFormat(" at {0}", firstEvent.EventTime);
            }
            else
            {
                sb.AppendFormat(" on {0}", shipment.Exp_Del_Date);
            }

            // The proof-of-delivery text is appended with "to" only when it is non-empty.
            if (!string.IsNullOrEmpty(shipment.POD))
            {
                sb.AppendFormat(" to {0}", shipment.POD);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets the OnTrac tracking results for the current tracking number contents
        /// </summary>
        private Shipment GetOnTracTrackingResult(string shipmentIdentifier)
        {
            // As in the rate request, {0} is the license key, {1} the account number, {2} the
            // password and {3} the tracking number.
            string url = string.Format("http://webservices.ontrac.com/trackingservice/?request=Track&version=2&AccountNo={1}&Password={2}&Service={0}&Tracking={3}",
                LicenseKey, AccountNumber, Password, shipmentIdentifier);

            postSubmitter.Uri = new Uri(url);
            postSubmitter.Verb = HttpVerb.Get;

            // Get the tracking result and make sure there is at least 1 shipment and event
            OnTracTrackingResult onTracResults = ExecuteRequest<OnTracTrackingResult>(postSubmitter);
            if (onTracResults.Shipments == null || onTracResults.Shipments.Length == 0)
            {
                throw new OnTracException("No tracking results found for the shipment.");
            }

            // Only the first shipment in the reply is used.
            Shipment onTracShipment = onTracResults.Shipments[0];
            if (onTracShipment.Events == null || onTracShipment.Events.Length == 0)
            {
                throw new OnTracException("No tracking results found for the shipment.");
            }

            return onTracShipment;
        }
    }
}
