/*
 * Turns a UPS rate into a delivery-time category. GetDeliveryCategory first settles on a
 * guaranteed day count, preferring the rate's own GuaranteedDaysToDelivery over the package
 * detail's BusinessDays. It then passes that count to MapServiceType. MapServiceType gives fixed
 * categories to the services it names and uses the day count only for every other service.
 */
using Selteza.Shared;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Editing.Enums;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Maps UPS rates and services to delivery time categories
    /// </summary>
    public static class UpsDeliveryTimeMapper
    {
        /// <summary>
        /// Get the delivery time category for the rate
        /// </summary>
        public static TransitTime GetDeliveryCategory(ServiceRate rateResult, UpsPackageRateDetail ratePackageDetail)
        {
            // If the API is providing the guaranteed days to delivery grab that
            int? guaranteedDays = ratePackageDetail?.BusinessDays;

            // If we have the value override with what came back in the rate.
            if (rateResult.GuaranteedDaysToDelivery != null)
            {
                // The rate's value wins even when the package detail also had one. If neither
                // source has a value, guaranteedDays stays null, and any service without a fixed
                // category becomes Anytime.
                guaranteedDays = rateResult.GuaranteedDaysToDelivery;
            }

            return MapServiceType(rateResult.Service, guaranteedDays);
        }

        /// <summary>
        /// Used to determine the corresponding delivery time category from a service type and guaranteed days
        /// </summary>
        [NDependIgnoreLongMethod]
        public static TransitTime MapServiceType(UpsServiceType serviceType, int? guaranteedDaysOverride)
        {
            // The named cases return their category whatever day count is passed. For example,
            // UpsNextDayAir with a count of 5 is still OneDay.
            switch (serviceType)
            {
                case UpsServiceType.Ups3DaySelect:
                case UpsServiceType.Ups3DaySelectFromCanada:
                    return TransitTime.ThreeDays;

                case UpsServiceType.UpsNextDayAir:
                case UpsServiceType.UpsNextDayAirSaver:
                case UpsServiceType.UpsNextDayAirAM:
                case UpsServiceType.UpsExpress:
                case UpsServiceType.UpsExpressEarlyAm:
                case UpsServiceType.UpsExpressSaver:
                    return TransitTime.OneDay;

                case UpsServiceType.Ups2DayAir:
                case UpsServiceType.Ups2DayAirAM:
                case UpsServiceType.Ups2ndDayAirIntra:
                    return TransitTime.TwoDays;

                case UpsServiceType.UpsMailInnovationsFirstClass:
                case UpsServiceType.UpsMailInnovationsPriority:
                case UpsServiceType.UpsMailInnovationsExpedited:
                case UpsServiceType.UpsMailInnovationsIntEconomy:
                case UpsServiceType.UpsMailInnovationsIntPriority:
                case UpsServiceType.UpsGroundSaverLessThan1Lb:
                case UpsServiceType.UpsGroundSaver1LbOrGreater:
                case UpsServiceType.UpsGroundSaverBoundPrintedMatter:
                case UpsServiceType.UpsGroundSaverMedia:
                    // The Mail Innovations and Ground Saver services always map to Anytime, even
                    // when UPS reports a guaranteed day count for them.
                    return TransitTime.Anytime;

                default:
                    // A missing or negative count gives no usable guarantee, so the service is
                    // treated as Anytime.
                    if (guaranteedDaysOverride == null || guaranteedDaysOverride < 0)
                    {
                        return TransitTime.Anytime;
                    }

                    // Zero and one both map to OneDay. A count of 0 falls through the null and
                    // negative check above and lands here.
                    if (guaranteedDaysOverride <= 1)
                    {
                        return TransitTime.OneDay;
                    }

                    if (guaranteedDaysOverride == 2)
                    {
                        return TransitTime.TwoDays;
                    }

                    if (guaranteedDaysOverride == 3)
                    {
                        return TransitTime.ThreeDays;
                    }

                    // Only 4, 5, 6 and 7 reach this check, because 0 to 3 have already returned.
                    // For example, 5 becomes FourToSevenDays.
                    if (guaranteedDaysOverride <= 7)
                    {
                        return TransitTime.FourToSevenDays;
                    }

                    // Counts above seven, such as 10, fall back to Anytime rather than getting a
                    // category of their own.
                    return TransitTime.Anytime;
            }
        }
    }
}
