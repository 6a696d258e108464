using RenvaTia.Data.Model.EntityInterfaces;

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
        /// The country code a carrier is sent for the person: a US address in a US territory goes as the territory's code
        /// (the same for every carrier)
        /// </summary>
        public static string FormatPersonAddress(Selteza.Shared.Business.AddressEntity person, ShipmentTypeCode shipmentType) =>
            person.AdjustedCountryCode;
    }
}
