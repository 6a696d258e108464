/*
 * Requests OnTrac rates for a shipment and turns them into RateItems. GetRates calls
 * GetOnTracRates, which builds a GET query from the shipment's postal codes and options plus
 * either an envelope marker or weight and dimensions, sends it through the inherited
 * ExecuteRequest and keeps only the first returned shipment. Each rate in that shipment is mapped
 * to an OnTracPackageType and dropped unless the caller asked for that service. Rates that remain
 * get a delivery date from GetExpectedDeliveryDate and a service level from GetQualifier. One
 * ApiRequest field is reused for each request, with its Uri and verb set again before every send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using Selteza.Shared.Business;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.OnTrac.Enums;
using RenvaTia.Shipping.Carriers.OnTrac.Schemas.RateResponse;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.OnTrac.Net.Rates
{
    /// <summary>
    /// Rate client for OnTrac
    /// </summary>
    public partial class OnTracRateClient : OnTracClientBase
    {
        /// <summary>
        /// Shared by every rate request from this client; GetOnTracRates overwrites its Uri and
        /// Verb before each send.
        /// </summary>
        private readonly ApiRequest postSubmitter;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public OnTracRateClient(OnTracAccountEntity account) :
            this(account.AccountNumber, PasswordEncryptor.Decrypt(account.Password, account.AccountNumber.ToString()), new ApiRequest(), new LoggerFactory(), LogManager.GetLogger(typeof(OnTracRateClient)))
        {
            // The body runs after the chained constructor, so this field ends up holding this
            // fresh ApiRequest.
            postSubmitter = new ApiRequest();
        }

        /// <summary>
        /// The rates for the given shipment
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment, IEnumerable<OnTracPackageType> servicesToShow)
        {
            // The lookup serves only as a membership test, so duplicate entries in servicesToShow
            // do no harm.
            ILookup<OnTracPackageType, OnTracPackageType> serviceLookup = servicesToShow.ToLookup(s => s);
            Shipment onTracShipment = GetOnTracRates(shipment);

            List<RateItem> results = new List<RateItem>();
            // Only the rates of the first returned shipment are read, because GetOnTracRates
            // returns just that one.
            foreach (Rate onTracRate in onTracShipment.Rates)
            {
                try
                {
                    // An InvalidOperationException thrown anywhere in this block is caught below,
                    // logged at Info level, and only that rate is skipped.
                    OnTracPackageType serviceType = EnumDescriptions.GetEnumByApiValue<OnTracPackageType>(onTracRate.Service);

                    if (!serviceLookup.Contains(serviceType))
                    {
                        continue;
                    }

                    DateTime? expectedDeliveryDate = GetExpectedDeliveryDate(onTracRate);
                    string transitDays = onTracRate.TransitDays;
                    // If TransitDays is empty or not numeric, transitDaysNumeric stays 0, and that
                    // 0 feeds both the fallback date and GetQualifier; "2" gives 2.
                    int.TryParse(onTracRate.TransitDays, out int transitDaysNumeric);

                    if (expectedDeliveryDate.HasValue)
                    {
                        // A real delivery date from OnTrac is appended to the displayed transit
                        // text; the unchanged date is also stored on the RateItem.
                        transitDays += " (by " + ShipmentTypeHelper.FormatDeliveryTime(expectedDeliveryDate.Value);
                    }
                    else
                    {
                        // Without an OnTrac date, one is derived from the numeric day count,
                        // passing Saturday and Sunday to the helper.
                        expectedDeliveryDate = ShipmentTypeHelper.AddDeliveryDays(transitDaysNumeric, DayOfWeek.Saturday, DayOfWeek.Sunday);
                    }

                    results.Add(new RateItem(EnumDescriptions.GetDescription(serviceType), transitDays, onTracRate.TotalCharge, serviceType)
                    {
                        ExpectedDeliveryDate = expectedDeliveryDate,
                        ServiceLevel = GetQualifier(serviceType, transitDaysNumeric),
                        ShipmentType = ShipmentTypeCode.OnTrac,
                        ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.OnTrac)
                    });
                }
                catch (InvalidOperationException ex)
                {
                    log.Info("Service is currently unsupported by RenvaTia: " + onTracRate.Service, ex);
                }
            }

            return new RateResult(results);
        }

        /// <summary>
        /// Gets the expected delivery date for the given rate
        /// </summary>
        private static DateTime? GetExpectedDeliveryDate(Rate rate)
        {
            // A usable date needs both an eight-character YYYYMMDD string and a commit time that
            // is set; otherwise no date is returned.
            if (rate.ExpectedDeliveryDate == null ||
                rate.ExpectedDeliveryDate.Length != 8 ||
                rate.CommitTime == DateTime.MinValue)
            {
                return null;
            }

            DateTime commitTime = rate.CommitTime;

            // The string is split by position: characters 0–3 are the year, 4–5 the month and 6–7
            // the day. Any part that is not numeric yields null.
            if (!int.TryParse(rate.ExpectedDeliveryDate.Substring(0, 4), out int year) ||
                !int.TryParse(rate.ExpectedDeliveryDate.Substring(4, 2), out int month) ||
                !int.TryParse(rate.ExpectedDeliveryDate.Substring(6, 2), out int day) ||
                commitTime == DateTime.MinValue)
            {
                return null;
            }

            // The calendar day comes from ExpectedDeliveryDate and the time of day from
            // CommitTime. Digits that form an impossible date, such as month 13, make this
            // constructor throw ArgumentOutOfRangeException.
            DateTime deliveryDate = new DateTime(year, month, day, commitTime.Hour, commitTime.Minute, commitTime.Second);

            // The combined time is treated as Arizona time and converted to the machine's local
            // time zone.
            TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById("Arizona");
            return timeZone != null ? TimeZoneInfo.ConvertTime(deliveryDate, timeZone, TimeZoneInfo.Local) : deliveryDate;
        }

        /// <summary>
        /// Get the transit time (qualifier) for the given service and day count
        /// </summary>
        /// <param name="serviceType">OnTrac service type</param>
        /// <param name="transitDaysNumeric"></param>
        /// <remarks>OnTrac services are not well defined in terms of days-based service levels, so they don't always match reality well.</remarks>
        private static TransitTime GetQualifier(OnTracPackageType serviceType, int transitDaysNumeric)
        {
            switch (serviceType)
            {
                // These three services always count as one day, whatever transit days OnTrac
                // reports.
                case OnTracPackageType.Sunrise:
                case OnTracPackageType.Gold:
                case OnTracPackageType.PalletShipping:
                    return TransitTime.OneDay;

                case OnTracPackageType.Golden:
                // Golden and any other service are graded from the numeric day count, including 0
                // when TransitDays was unparsable.
                default:
                    return ShipmentTypeHelper.GetVariableQualifier(transitDaysNumeric);
            }
        }

        /// <summary>
        /// Gets the OnTracRates object from the web service for the current shipment contents
        /// </summary>
        private Shipment GetOnTracRates(ShipmentEntity shipment)
        {
            OnTracShipmentEntity onTracShipment = shipment.OnTrac;

            StringBuilder sb = new StringBuilder();
            // Placeholder order differs from position: Service takes the license key ({0}),
            // AccountNo the account number ({1}) and Password the password ({2}).
            sb.AppendFormat("http://webservices.ontrac.com/ratetool/?request=RATE&version=2&AccountNo={1}&Password={2}&Service={0}&ServiceType=ALL", LicenseKey, AccountNumber, Password);
            sb.AppendFormat("&ShipTime={0}", string.Empty);
            sb.AppendFormat("&OriginZip={0}", AddressFormatter.FormatZip(shipment.OriginPostalCode));
            sb.AppendFormat("&DestinationZip={0}", AddressFormatter.FormatZip(shipment.ShipPostalCode));
            sb.AppendFormat("&Residential={0}", shipment.ResidentialResult);
            sb.AppendFormat("&COD={0}", onTracShipment.CodAmount);
            sb.AppendFormat("&Saturday={0}", onTracShipment.SaturdayDelivery);
            sb.AppendFormat("&DecValueEach={0}", onTracShipment.DeclaredValue);
            // Envelopes send only an STItem marker; every other packaging type sends the total
            // weight and the package dimensions.
            if (onTracShipment.PackagingType == (int) OnTracPackagingType.Envelope)
            {
                sb.Append("&STItem=Envelope");
            }
            else
            {
                // Weight is formatted with exactly one decimal, so 3 becomes "3.0" and 1.5 stays
                // "1.5".
                sb.AppendFormat("&Weight1={0:0.0}", shipment.TotalWeight);
                // Dimensions go as length x width x height, for example 10x8x4.
                sb.AppendFormat("&STItem={0}x{1}x{2}", onTracShipment.DimsLength, onTracShipment.DimsWidth, onTracShipment.DimsHeight);
            }
            sb.AppendFormat("&STLabel=PackageType=");

            postSubmitter.Uri = new Uri(sb.ToString());
            postSubmitter.Verb = HttpVerb.Get;

            // Get the rates and make sure there is at least one shipment and one rate
            OnTracRateResponse onTracRates = ExecuteRequest<OnTracRateResponse>(postSubmitter);
            
            // A missing Shipments element, a null array or an empty array all end in the same
            // OnTracException.
            if (onTracRates.Shipments?.Shipment == null || !onTracRates.Shipments.Shipment.Any())
            {
                throw new OnTracException("No rates found for the shipment.");
            }
            return onTracRates.Shipments.Shipment[0];
        }
    }
}
