using System.Reflection;

namespace RenvaTia.Shipping.Carriers.UPS.DalvaVel
{
    /// <summary>
    /// Account settings for UPS through the DalvaVel API
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class DalvaVelUpsSettings
    {
        /// <summary>
        /// Nickname for the account
        /// </summary>
        public string nickname { get; set; }

        /// <summary>
        /// Is this the primary account to be used in rate shopping
        /// </summary>
        public bool is_primary_account { get; set; }

        /// <summary>
        /// What is the default pickup type for this account
        /// </summary>
        public string pickup_type { get; set; }

        /// <summary>
        /// Whether to arrange for CO2 neutral shipping
        /// </summary>
        public bool use_carbon_neutral_shipping_program { get; set; }

        /// <summary>
        /// Use the UPS Freight program to calculate rates for Ground service
        /// </summary>
        public bool use_ground_freight_pricing { get; set; }

        /// <summary>
        /// UPS consolidation service is always enabled.
        /// </summary>
        public bool use_consolidation_services
        {
            get => true;
            // Incoming values are ignored
            set { }
        }

        /// <summary>
        /// Whether to use the order number as the reference on Mail Innovations labels
        /// </summary>
        public bool use_order_number_on_mail_innovations_labels { get; set; }

        /// <summary>
        /// Endorsement used for Mail Innovations shipments
        /// </summary>
        public string mail_innovations_endorsement { get; set; }

        /// <summary>
        /// Mail Innovations cost center
        /// </summary>
        public string mail_innovations_cost_center { get; set; }

        /// <summary>
        /// The last bit of the MID
        /// </summary>
        public string mail_innovations_customer_id { get; set; }

        /// <summary>
        /// The first bit of the MID
        /// </summary>
        public string mail_innovations_customer_guid { get; set; }

        /// <summary>
        /// Is negotiate rates enabled on this account
        /// </summary>
        public bool use_negotiated_rates { get; set; }

        /// <summary>
        /// The Account's Postal Code.
        /// </summary>
        public string account_postal_code { get; set; }

        /// <summary>
        /// The Account's Country Code.
        /// </summary>
        public string account_country_code { get; set; }
    }
}
