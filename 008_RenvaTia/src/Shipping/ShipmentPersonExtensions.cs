using System;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The countries a shipment goes between, as the carriers compare them (domestic when both are the same)
    /// </summary>
    public static class ShipmentPersonExtensions
    {
        /// <summary>
        /// The country code the shipment is going to
        /// </summary>
        public static string FormatShipPerson(this IShipmentEntity shipment) => shipment.ShipCountryCode;

        /// <summary>
        /// The country code the shipment is coming from
        /// </summary>
        public static string FormatOriginPerson(this IShipmentEntity shipment) => shipment.OriginCountryCode;

        /// <summary>
        /// The country code of the address as the carrier takes it: the postal service counts the US territories as
        /// the US; the other carriers take a US address in a territory as that territory
        /// </summary>
        public static string FormatPersonAddress(IAddress person, ShipmentTypeCode shipmentType) =>
            PostalCarrierSupport.IsPostalShipmentType(shipmentType)
                ? (CountryCatalog.IsCountryGroup(person.CountryCode) ? "US" : person.CountryCode)
                : (string.Equals(person.CountryCode, "US", StringComparison.OrdinalIgnoreCase) && CountryCatalog.IsCountryGroup(person.StateProvCode) ? person.StateProvCode : person.CountryCode);
    }
}
