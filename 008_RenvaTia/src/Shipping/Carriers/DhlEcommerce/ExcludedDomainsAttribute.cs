using System;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce
{
    /// <summary>
    /// The destination countries (codes, comma separated; empty for none) a DHL eCommerce service is marked for,
    /// and whether they are excluded from it
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ExcludedDomainsAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ExcludedDomainsAttribute(string domains, bool excluded)
        {
            Domains = domains;
            Excluded = excluded;
        }

        /// <summary>
        /// The country codes
        /// </summary>
        public string Domains { get; }

        /// <summary>
        /// Whether the countries are excluded from the service
        /// </summary>
        public bool Excluded { get; }
    }
}
