/*
 * Turns stored audit detail values back into display text. The integer detail code picks the path.
 * Codes 2 to 7 get special handling in a switch. Any other DateTime is shown in full local form.
 * Codes mapped in the enumTypes table are turned into enum descriptions. Everything else falls
 * back to ToString. The table is filled by the static constructor, and RegisterType can later fill
 * the one reserved slot that starts out empty.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Amazon.SWA;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.iParcel;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Ebay.Enums;
using RenvaTia.Stores.Platforms.Shopify.Enums;
using RenvaTia.UI.Controls;

namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// Formats stored audit values for display
    /// </summary>
    public static class AuditValueFormatter
    {
        /// <summary>
        /// Detail codes 0 to 7 are format selectors and are checked before the enum table, which
        /// starts at 101. Codes 0 and 1 have no switch case, so they fall through to the DateTime
        /// check and then to ToString.
        /// </summary>
        public const int FormatDefault = 0;
        public const int FormatFlag = 1;
        public const int FormatText = 2;
        public const int FormatAmount = 3;
        public const int FormatAccount = 4;
        public const int FormatCountryName = 5;
        public const int FormatCountryCode = 6;
        public const int FormatShortDate = 7;

        /// <summary>
        /// Maps detail codes to enum types. A key with a null value is a known enum code whose type
        /// is not yet registered; FormatValue treats that code as plain data.
        /// </summary>
        private static Dictionary<int, Type> enumTypes;

        /// <summary>
        /// Static Constructor
        /// </summary>
        static AuditValueFormatter()
        {
            enumTypes = new Dictionary<int, Type>();
            // Different codes may share one enum type: 108 and 123 both map to FedExServiceType,
            // and 109 and 113 both map to FedExPackagingType.
            enumTypes[101] = typeof(NoteSource);
            enumTypes[102] = typeof(NoteVisibility);
            enumTypes[103] = typeof(ShipmentTypeCode);
            enumTypes[104] = typeof(PostalServiceType);
            enumTypes[105] = typeof(PostalCategory);
            enumTypes[106] = typeof(PostalPackagingType);
            enumTypes[107] = typeof(PostalCategoryKind);
            enumTypes[108] = typeof(FedExServiceType);
            enumTypes[109] = typeof(FedExPackagingType);
            enumTypes[110] = typeof(FedExSpecialServiceType);
            enumTypes[111] = typeof(FedExOriginResidentialDetermination);
            enumTypes[112] = typeof(InsuranceProvider);
            enumTypes[113] = typeof(FedExPackagingType);
            enumTypes[114] = typeof(FedExConfirmationType);
            enumTypes[115] = typeof(UpsServiceType);
            enumTypes[116] = typeof(UpsDeliveryConfirmation);
            enumTypes[117] = typeof(UpsPayorType);
            enumTypes[121] = typeof(PaymentStatus2);
            enumTypes[122] = typeof(FulfillmentStatus);
            enumTypes[123] = typeof(FedExServiceType);
            enumTypes[124] = typeof(FedExReturnType);
            enumTypes[125] = typeof(WeightUnitOfMeasure);
            enumTypes[126] = typeof(FedExNotificationType);
            enumTypes[127] = typeof(IParcelServiceLevel);
            enumTypes[128] = typeof(ShippingProgram);
            // The reserved code is added as a key with no type, so RegisterType accepts it and
            // FormatValue skips it until a type is registered.
            enumTypes[ReservedCodes.UnmappedCode] = null;
            enumTypes[130] = typeof(DhlExpressServiceType);
            enumTypes[131] = typeof(AsendiaService);
            enumTypes[132] = typeof(AmazonServiceType);
            enumTypes[133] = typeof(DhlEcommerceServiceType);
        }

        /// <summary>
        /// Register the given type to the given action detail value
        /// </summary>
        public static void RegisterType(int actionDetailValue, Type enumType)
        {
            // Only codes already present as keys can be registered; unknown codes throw rather
            // than being added.
            if (!enumTypes.ContainsKey(actionDetailValue))
            {
                throw new ArgumentOutOfRangeException(string.Format("Cannot set the enum type for action detail {0}.  It is not a known enum action detail.", actionDetailValue));
            }

            // A slot can be filled once: registering a second time, even with the same type,
            // throws.
            if (enumTypes[actionDetailValue] != null)
            {
                throw new InvalidOperationException(string.Format("Cannot register enum type for action detail {0}.  It is already registered as {1}.", actionDetailValue, enumTypes[actionDetailValue].Name));
            }

            enumTypes[actionDetailValue] = enumType;
        }

        /// <summary>
        /// Convert the stored audit action detail back to a userfriendly string
        /// </summary>
        public static string FormatValue(object auditActionData, int auditActionDetail)
        {
            // A null value yields an empty string whatever the detail code.
            if (auditActionData == null)
            {
                return string.Empty;
            }

            switch (auditActionDetail)
            {
                case FormatText:
                {
                    return string.Format("{0}", auditActionData);
                }

                case FormatAmount:
                {
                    return WeightFormatter.Instance.FormatWeight(Convert.ToDouble(auditActionData));
                }

                case FormatAccount:
                {
                    return ConvertLongToString(Convert.ToInt64(auditActionData));
                }

                case FormatCountryName:
                {
                    return GeographyLookup.ResolveState(auditActionData.ToString());
                }

                case FormatCountryCode:
                {
                    return CountryCatalog.GetCountryName(auditActionData.ToString());
                }

                case FormatShortDate:
                {
                    // This cast throws InvalidCastException when a value stored under this code is
                    // not a DateTime. The value is converted to local time before only the date
                    // part is kept.
                    DateTime date = (DateTime)auditActionData;
                    date = date.ToLocalTime();

                    return date.ToShortDateString();
                }
            }

            // Check if its a general date so it actually shows the time
            if (auditActionData is DateTime)
            {
                DateTime date = (DateTime)auditActionData;
                date = date.ToLocalTime();

                return date.ToString();
            }

            Type enumType;

            // If it's an enum, do our funky conversion
            if (enumTypes.TryGetValue(auditActionDetail, out enumType) && enumType != null)
            {
                // Example: value 2 with code 102 is not a switch case and not a DateTime; the
                // table gives NoteVisibility, so 2 becomes that enum member and its description is
                // returned. Convert.ToInt32 throws if the value cannot be converted to an integer.
                return EnumDescriptions.GetDescription((Enum) Enum.ToObject(enumType, Convert.ToInt32(auditActionData)));
            }

            // Codes with no table entry, or with a null type, end here.
            return auditActionData.ToString();
        }

        /// <summary>
        /// Converts a number to a corresponding string where possible.
        /// </summary>
        private static string ConvertLongToString(long number)
        {
            // Numbers under 1000 return an empty string with no lookup; for example, 42 gives "".
            if (number < 1000)
            {
                return string.Empty;
            }

            // A general entity label lookup is tried first; the per-type cases below run only when
            // it returns null.
            EntityDescriptor descriptor = EntityLookup.LoadEntityLabel(number, true);
            if (descriptor != null)
            {
                return descriptor.BuildLabel(true, true, false);
            }

            // The entity type is derived from the number itself, and each case uses its own
            // lookup. A missing record shows as "(Deleted)" instead of throwing.
            EntityType entityType = EntityCollectionHelper.ResolveEntityType(number);
            switch (entityType)
            {
                case EntityType.UspsAccountEntity:
                    UspsAccountEntity uspsAccount = UspsAccountRepository.GetAccountById(number);
                    return (uspsAccount == null) ? "(Deleted)" : uspsAccount.Username;

                case EntityType.ShippingOriginEntity:
                    ShippingOriginEntity origin = ShippingOriginCache.FindOriginById(number);
                    return (origin == null) ? "(Deleted)" : origin.Description;

                case EntityType.FedExAccountEntity:
                    FedExAccountEntity fedexAccount = FedExAccountCache.GetAccountById(number);
                    return (fedexAccount == null) ? "(Deleted)" : fedexAccount.Description;

                case EntityType.UpsAccountEntity:
                    UpsAccountEntity upsAccount = UpsAccountFilters.GetAccount(number);
                    return (upsAccount == null) ? "(Deleted)" : upsAccount.Description;

                case EntityType.EndiciaAccountEntity:
                    EndiciaAccountEntity endiciaAccount = EndiciaAccountLoader.FindAccount(number);
                    return (endiciaAccount == null) ? "(Deleted)" : endiciaAccount.Description;

                case EntityType.IParcelAccountEntity:
                    IParcelAccountEntity iParcelAccount = iParcelAccountRepository.GetAccount(number);
                    return (iParcelAccount == null) ? "(Deleted)" : iParcelAccount.Description;

                // Any entity type not listed above throws, so a new account-like type stored under
                // the account format code needs its own case here.
                default:
                    throw new InvalidOperationException("Unhandled entity type: " + entityType.ToString());
            }
        }

        /// <summary>
        /// Action detail codes with a reserved meaning
        /// </summary>
        public struct ReservedCodes
        {
            /// <summary>
            /// Used as a key in the static constructor so that RegisterType can fill this code
            /// later.
            /// </summary>
            public const int UnmappedCode = 129;
        }
    }
}
