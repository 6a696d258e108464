/*
 * Turns a DalvaVel tracking response into the app's TrackingResult: an HTML summary built from the
 * response's status, delivery dates and signer, plus one TrackingActivity per tracking event.
 * ConvertTrackingResult is the single entry point; it calls GetSummary for the header and
 * GetLocationString for each event's location. The injected time provider is used only to show the
 * actual delivery date in local time.
 */
using System;
using System.Linq;
using System.Text;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Maps DalvaVel result types to app types
    /// </summary>
    [ComponentRegistration(RegistrationScope.Service, SingleInstance = true)]
    public class DalvaVelTrackingMapper : ITrackingResultConverter
    {
        /// <summary>
        /// Read only by GetSummary, for its LocalTimeZone when formatting the actual delivery date.
        /// </summary>
        private readonly TimeProviderBase dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelTrackingMapper(TimeProviderBase dateTimeProvider)
        {
            this.dateTimeProvider = dateTimeProvider;
        }

        /// <summary>
        /// Convert DalvaVel TrackingInformation to a TrackingResult
        /// </summary>
        public TrackingResult ConvertTrackingResult(TrackingInformation trackingInformation)
        {
            TrackingResult trackingResult = new TrackingResult();
            trackingResult.Summary = GetSummary(trackingInformation);

            // With null Events the result keeps just the summary and has no activities.
            if (trackingInformation.Events != null)
            {
                foreach (TrackEvent trackEvent in trackingInformation.Events)
                {
                    TrackingActivity tempEvent = new TrackingActivity();

                    // The carrier's own timestamp wins over OccurredAt, and the result is an empty
                    // string when both are null. Date and Time get the identical formatted text,
                    // e.g. "Tue Mar 05, 2:07:09 PM".
                    tempEvent.Date = (trackEvent.CarrierOccurredAt ?? trackEvent.OccurredAt)?.ToString(@"ddd MMM dd, h:mm:ss tt") ?? "";
                    tempEvent.Time = (trackEvent.CarrierOccurredAt ?? trackEvent.OccurredAt)?.ToString(@"ddd MMM dd, h:mm:ss tt") ?? "";
                    tempEvent.Location = GetLocationString(trackEvent);

                    tempEvent.Status = trackEvent.Description;

                    trackingResult.Events.Add(tempEvent);
                }
            }

            return trackingResult;
        }

        /// <summary>
        /// Gets the location string
        /// </summary>
        private string GetLocationString(TrackEvent trackEvent)
        {
            // Country and postal code share one slot. When both are null the slot is a single
            // space, which the whitespace filter below drops.
            string[] locationArray =
            {
                trackEvent.CityLocality,
                trackEvent.StateProvince,
                trackEvent.CountryCode + " " + trackEvent.PostalCode
            };

            // Blank parts are skipped, so city "Austin", no state, country "US" and postal "78701"
            // give "Austin US 78701".
            return string.Join(" ", locationArray.Where(value => !string.IsNullOrWhiteSpace(value)));
        }

        /// <summary>
        /// Gets the summary from the tracking information
        /// </summary>
        private string GetSummary(TrackingInformation trackingInformation)
        {
            StringBuilder helpBuilder = new StringBuilder();

            // An empty status description blanks the whole summary, even when delivery dates or a
            // signer are present.
            if (string.IsNullOrEmpty(trackingInformation.StatusDescription))
            {
                return "";
            }
            else
            {
                // The status description is HTML-encoded because the summary is returned as
                // markup.
                helpBuilder.Append("<dl><dt>Status Description:</dt><dd>" + System.Net.WebUtility.HtmlEncode(trackingInformation.StatusDescription) + "</dd>");
            }

            if (trackingInformation.ActualDeliveryDate != null)
            {
                helpBuilder.Append(string.Format("<dt>Delivered On:</dt><dd>{0}</dd>", trackingInformation.ActualDeliveryDate.Value.ToUserTime(dateTimeProvider.LocalTimeZone)));
            }

            // The estimate is shown only while there is no actual delivery date. Unlike the
            // delivered date, it is not converted to the local time zone.
            if (trackingInformation.EstimatedDeliveryDate != null && trackingInformation.ActualDeliveryDate == null)
            {
                helpBuilder.Append(string.Format("<dt>Estimated Delivery:</dt><dd>{0}</dd>", trackingInformation.EstimatedDeliveryDate.Value));
            }

            // The signer is taken from the first event only. The null-conditional operators give
            // null when Events is null or empty.
            string signer = trackingInformation.Events?.FirstOrDefault()?.Signer;
            if (signer.IsNotEmpty())
            {
                helpBuilder.Append("<dt>Signed By:</dt><dd>" + System.Net.WebUtility.HtmlEncode(signer) + "</dd>");
            }

            return helpBuilder.ToString();
        }
    }
}
