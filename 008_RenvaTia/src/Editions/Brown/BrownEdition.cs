using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Editions.Brown
{
	/// <summary>
	/// Entitlement information when the user is paying based on shipment volume
	/// </summary>
	public class BrownEdition : BrownEditionBase
	{
		/// <summary>
		/// Is the given shipment type supported
		/// </summary>
		public bool IsSupportedShipmentType(ShipmentTypeCode shipmentTypeCode)
		{
			// Any shipment type not named in this list is unsupported, including a type added to
			// the enum later.
			return shipmentTypeCode == ShipmentTypeCode.Usps ||
				   shipmentTypeCode == ShipmentTypeCode.FedEx ||
				   shipmentTypeCode == ShipmentTypeCode.UpsOnLineTools ||
				   shipmentTypeCode == ShipmentTypeCode.Express1Endicia ||
				   shipmentTypeCode == ShipmentTypeCode.UpsWorldShip ||
				   shipmentTypeCode == ShipmentTypeCode.Endicia;
		}
	}
}
