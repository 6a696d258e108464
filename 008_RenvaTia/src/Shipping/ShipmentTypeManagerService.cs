using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The registered shipment types as a service: what the static ShipmentTypeManager and ShipmentTypeManager2 answer
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class ShipmentTypeManagerService : ShipmentAdapterFactory
    {
        /// <summary>
        /// The types the license allows, in display order
        /// </summary>
        public IEnumerable<ShipmentTypeCode> SupportedShipmentTypes => ShipmentTypeManager.OrderedShipmentTypeCodes;

        /// <summary>
        /// The shipment types the license allows
        /// </summary>
        public List<ShipmentType2> ShipmentTypeDetails => ShipmentTypeManager.AllShipmentTypes;

        /// <summary>
        /// The codes of the enabled shipment types
        /// </summary>
        public IEnumerable<ShipmentTypeCode> ActiveShipmentTypes => ShipmentTypeManager.ActiveShipmentTypeCodes;

        /// <summary>
        /// The place of the shipment type in the display order
        /// </summary>
        public int GetServiceCode(ShipmentTypeCode shipmentTypeCode) => ShipmentTypeManager.GetSortOrder(shipmentTypeCode);

        /// <summary>
        /// The allowed types that are set up
        /// </summary>
        public IEnumerable<ShipmentTypeCode> ConfigurableShipmentTypes => ShipmentTypeManager.OrderedShipmentTypeCodes.Where(ShipmentTypeManager2.IsConfigured);

        /// <summary>
        /// The codes of the enabled shipment types
        /// </summary>
        public IEnumerable<ShipmentTypeCode> VisibleShipmentTypes => ShipmentTypeManager.ActiveShipmentTypeCodes;

        /// <summary>
        /// The shipment type of the shipment
        /// </summary>
        public ShipmentType2 GetShipmentTypeDetails(ShipmentEntity shipment) => ShipmentTypeManager.CreateForShipment(shipment);

        /// <summary>
        /// The shipment type of the given code
        /// </summary>
        public ShipmentType2 GetShipmentTypeDetailsByCode(ShipmentTypeCode typeCode) => ShipmentTypeManager.ResolveShipmentType(typeCode);

        /// <summary>
        /// Bring the shipment's carrier data up to date through its type, and save it when asked
        /// </summary>
        public void SetShipmentEnabled(ShipmentEntity shipment, bool saveToDb)
        {
            ShipmentTypeManager.CreateForShipment(shipment).UpdateDynamicShipmentData(shipment);

            if (saveToDb)
            {
                ShipmentTypeManager2.SaveShipment(shipment);
            }
        }

        /// <summary>
        /// The shipment type of the shipment
        /// </summary>
        public ShipmentType2 GetShipmentTypeDetailsFor(IShipmentEntity shipmentType) => ShipmentTypeManager.CreateForShipment(shipmentType);

        /// <summary>
        /// Whether the shipment type is enabled
        /// </summary>
        public bool IsDisplayed(ShipmentTypeCode typeCode) => ShipmentTypeManager2.IsEnabled(typeCode);

        /// <summary>
        /// Whether the postal service is one the program knows: domestic, special or international
        /// </summary>
        public bool IsPostalServiceSupported(PostalServiceType serviceType) =>
            ShipmentTypeManager.IsDomesticOrSpecial(serviceType) || ShipmentTypeManager.IsInternationalPostalService(serviceType);

        /// <summary>
        /// Whether the shipment type ships through accounts
        /// </summary>
        public bool IsAccountBased(ShipmentTypeCode typeCode) => ShipmentTypeManager.ResolveShipmentType(typeCode).HasAccounts;

        /// <summary>
        /// The codes of the shipment types the license allows that are disabled
        /// </summary>
        public List<ShipmentTypeCode> GetShipmentTypeCodes() => ShipmentTypeManager.OrderedShipmentTypeCodes.Except(ShipmentTypeManager.ActiveShipmentTypeCodes).ToList();
    }
}
