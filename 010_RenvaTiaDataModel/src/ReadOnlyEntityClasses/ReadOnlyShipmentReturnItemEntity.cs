/*
 * Snapshots a return item on a shipment: its name, quantity, weight, notes, SKU and code, plus a
 * read-only copy of the owning Shipment.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShipmentReturnItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShipmentReturnItemEntity : IShipmentReturnItemEntity
	{
		internal protected ReadOnlyShipmentReturnItemEntity(IShipmentReturnItemEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// Converted right after registration and before the scalars. A null Shipment leaves
			// the property null, while ShipmentID still carries the raw key.
			Shipment = source.Shipment?.AsReadOnly(objectMap);
			ShipmentReturnItemID = source.ShipmentReturnItemID;
			RowVersion = source.RowVersion;
			ShipmentID = source.ShipmentID;
			Name = source.Name;
			Quantity = source.Quantity;
			Weight = source.Weight;
			Notes = source.Notes;
			SKU = source.SKU;
			Code = source.Code;
		}

		public long ShipmentReturnItemID { get; }
		/// <summary>
		/// RowVersion keeps the array the source returned, and no copy is made here.
		/// </summary>
		public byte[] RowVersion { get; }
		public long ShipmentID { get; }
		public string Name { get; }
		public double Quantity { get; }
		public double Weight { get; }
		public string Notes { get; }
		public string SKU { get; }
		public string Code { get; }

		public IShipmentEntity Shipment { get; }

		public IShipmentReturnItemEntity AsReadOnly() => this;
		public IShipmentReturnItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
