/*
 * Copies the Endicia-specific part of a shipment, its shipment ID and the account ID it uses, into
 * get-only properties. The map gains one entry for the source and is not otherwise read.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EndiciaShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEndiciaShipmentEntity : IEndiciaShipmentEntity
	{
		internal protected ReadOnlyEndiciaShipmentEntity(IEndiciaShipmentEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			EndiciaAccountID = source.EndiciaAccountID;
		}

		public long ShipmentID { get; }
		public long EndiciaAccountID { get; }

		public IEndiciaShipmentEntity AsReadOnly() => this;
		public IEndiciaShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
