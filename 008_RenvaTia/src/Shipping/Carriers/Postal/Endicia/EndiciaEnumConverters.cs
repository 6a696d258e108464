/*
 * Converts postal enum values into fixed text labels and parses service-type text back into
 * PostalServiceType. Each enum-to-text method is a switch that returns one literal per listed case
 * and throws InvalidOperationException for anything else, so a member newly added to one of these
 * enums must also be added here or every call with it will fail. Parsing goes the other way and is
 * lenient: text it does not recognise yields null instead of an exception. The methods share no
 * state and can be called in any order.
 */
using System;
using RenvaTia.Shipping.Carriers.Postal;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Convert postal service types to strings
    /// </summary>
    public static class EndiciaEnumConverters
    {
        /// <summary>
        /// Get the apiValue for the specified package type
        /// </summary>
        public static string GetPackagingTypeText(PostalPackagingType packageType)
        {
            // Several labels differ from the enum names. CubicSoftPack gives "SoftPack", Package
            // gives "Parcel", and the flat-rate boxes put the size first, so FlatRateSmallBox
            // gives "SmallFlatRateBox". Spelling and case are exactly what callers receive.
            switch (packageType)
            {
                case PostalPackagingType.Envelope: return "Envelope";
                case PostalPackagingType.CubicSoftPack: return "SoftPack";
                case PostalPackagingType.LargeEnvelope: return "LargeEnvelope";

                // Express Mail Flat-Rate Envelope
                case PostalPackagingType.FlatRateEnvelope: return "FlatRateEnvelope";
                case PostalPackagingType.FlatRatePaddedEnvelope: return "FlatRatePaddedEnvelope";
                case PostalPackagingType.FlatRateLegalEnvelope: return "FlatRateLegalEnvelope";

                // Priority Mail Flat-Rate Box
                case PostalPackagingType.FlatRateSmallBox: return "SmallFlatRateBox";
                case PostalPackagingType.FlatRateMediumBox: return "MediumFlatRateBox";
                case PostalPackagingType.FlatRateLargeBox: return "LargeFlatRateBox";


                case PostalPackagingType.Package: return "Parcel";
                case PostalPackagingType.RateRegionalBoxA: return "RegionalRateBoxA";
                case PostalPackagingType.RateRegionalBoxB: return "RegionalRateBoxB";
                case PostalPackagingType.RateRegionalBoxC: return "RegionalRateBoxC";
                case PostalPackagingType.Cubic: return "Cubic";
            }

            // This is reached only when no case matched. That includes integers cast to the enum
            // that are outside its named members, since C# enums accept any value of their
            // underlying type.
            throw new InvalidOperationException("Unhandled UspsPackagingType value: " + packageType);
        }

        /// <summary>
        /// Get the apiValue for the specified category
        /// </summary>
        public static string GetCategoryText(PostalCategory confirmationType)
        {
            // Every category keeps its own name except Carrier, which gives "Standard".
            switch (confirmationType)
            {
                case PostalCategory.None: return "None";
                case PostalCategory.Delivery: return "Delivery";
                case PostalCategory.Signature: return "Signature";
                case PostalCategory.AdultSignature: return "AdultSignature";
                case PostalCategory.Carrier: return "Standard";
                case PostalCategory.AdultSignatureRestricted: return "AdultSignatureRestricted";
                case PostalCategory.SignatureRestricted: return "SignatureRestricted";
                case PostalCategory.Certified: return "Certified";
            }

            // The message includes the offending value, so an unmapped category shows up by name
            // in the exception text.
            throw new InvalidOperationException("Unhandled UspsConfirmationType value: " + confirmationType);
        }

        /// <summary>
        /// Get the apiValue of the customs contents type
        /// </summary>
        public static string GetCategoryText(PostalCategoryKind contentType)
        {
            switch (contentType)
            {
                case PostalCategoryKind.Gift: return "Gift";
                case PostalCategoryKind.Documents: return "Documents";
                case PostalCategoryKind.ReturnedGoods: return "ReturnedGoods";
                case PostalCategoryKind.Merchandise: return "Merchandise";
                case PostalCategoryKind.Sample: return "Sample";
                // HazardousMaterial is the one contents kind whose label does not follow its name:
                // it gives "DangerousGoods".
                case PostalCategoryKind.HazardousMaterial: return "DangerousGoods";
                // Other and None share one label, so None never throws here and both produce
                // "Other".
                case PostalCategoryKind.Other:
                case PostalCategoryKind.None: return "Other";
            }

            throw new InvalidOperationException("Unhandled customs contents type value: " + contentType);
        }

        /// <summary>
        /// Get the apiValue for the specified attribute
        /// </summary>
        public static string GetAttributeText(PostalAttributeKind pickupOption)
        {
            // These labels use underscore-separated words, unlike the other converters. Some also
            // rename the option: Unscheduled gives "Electronic_Request" and DropOff gives
            // "Alternate_Dropoff_Location".
            switch (pickupOption)
            {
                case PostalAttributeKind.DropOff: return "Alternate_Dropoff_Location";
                case PostalAttributeKind.Scheduled: return "Schedule_Pickup";
                case PostalAttributeKind.Unscheduled: return "Electronic_Request";
                case PostalAttributeKind.StaffAsSender: return "Staff_As_Sender";
                case PostalAttributeKind.PostOffice: return "Post_Office";
                case PostalAttributeKind.BusinessPickup: return "Business_Pickup";
                case PostalAttributeKind.ScheduledRecurring: return "Scheduled_Recurring";
                case PostalAttributeKind.Other: return "Other";
            }

            throw new InvalidOperationException("Unhandled UspsPickupOption value: " + pickupOption);
        }

        /// <summary>
        /// Gets the apiValue for the specified entry facility
        /// </summary>
        public static string GetZoneText(PostalEntryFacility eppOption)
        {
            // None is handled explicitly and returns "None", so only values outside these five
            // members reach the throw.
            switch (eppOption)
            {
                case PostalEntryFacility.None:
                    return "None";

                case PostalEntryFacility.EPPOnly:
                    return "EPP_Only";

                case PostalEntryFacility.EPPAfter:
                    return "EPP_After";

                case PostalEntryFacility.EPPWith:
                    return "EPP_With";

                case PostalEntryFacility.EPPBefore:
                    return "EPP_Before";
            }

            throw new InvalidOperationException("Unhandled UspsEppOption value: " + eppOption);
        }

        /// <summary>
        /// Gets the service type.
        /// </summary>
        public static PostalServiceType? ParseServiceType(string serviceType)
        {
            // Matching is exact and case-sensitive, so "EXPRESS" and "PriorityMailExpress" both
            // give ExpressMail, but "express" returns null. A null argument matches no case and
            // also returns null without throwing. "StandardMail" maps to StandardPost.
            switch (serviceType)
            {
                case "PriorityMailExpress": return PostalServiceType.ExpressMail;
                case "EXPRESS": return PostalServiceType.ExpressMail;
                case "First": return PostalServiceType.FirstClass;
                case "LibraryMail": return PostalServiceType.LibraryMail;
                case "MEDIA": return PostalServiceType.MediaMail;
                case "StandardMail": return PostalServiceType.StandardPost;
                case "ParcelSelect": return PostalServiceType.ParcelSelect;
                case "PriorityMail": return PostalServiceType.PriorityMail;
                case "CRITICAL": return PostalServiceType.CriticalMail;
                case "GroundAdvantage": return PostalServiceType.GroundAdvantage;
                case "ExpressMailInternational": return PostalServiceType.InternationalExpress;
                case "PriorityMailInternational": return PostalServiceType.InternationalPriority;
                case "FirstClassMailInternational": return PostalServiceType.InternationalFirst;
                // Three spellings, "FirstClassMailInternational", this one and
                // "FirstClassInternational", all collapse to InternationalFirst, so the mapping
                // cannot be reversed one-to-one.
                case "FirstClassPackageInternationalService": return PostalServiceType.InternationalFirst;
                case "FirstClassInternational": return PostalServiceType.InternationalFirst;
            }

            // The nullable result marks unrecognised text. Callers must check for null rather than
            // catch an exception as they would with the converters above.
            return null;
        }
    }
}
