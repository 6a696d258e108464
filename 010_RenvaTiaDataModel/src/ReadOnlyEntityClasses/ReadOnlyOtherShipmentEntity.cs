/*
 * Holds an immutable copy of a shipment row with its carrier, service and insurance flag and
 * amount. It also keeps a read-only form of the parent shipment, built with the shared map after
 * this instance has been registered.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OtherShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOtherShipmentEntity : IOtherShipmentEntity
	{
		internal protected ReadOnlyOtherShipmentEntity(IOtherShipmentEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// This line runs after the map entry on the line above, so a nested conversion that
			// reaches back to source through the same map sees this object; a null Shipment stays
			// null.
			Shipment = source.Shipment?.AsReadOnly(objectMap);
			ShipmentID = source.ShipmentID;
			Carrier = source.Carrier;
			Service = source.Service;
			InsuranceValue = source.InsuranceValue;
			Insurance = source.Insurance;
		}

		public long ShipmentID { get; }
		public string Carrier { get; }
		public string Service { get; }
		public decimal InsuranceValue { get; }
		public bool Insurance { get; }

		public IShipmentEntity Shipment { get; }

		public IOtherShipmentEntity AsReadOnly() => this;
		/// <summary>
		/// Returns this; the map is not used because nothing needs to be converted again.
		/// </summary>
		public IOtherShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
