/*
 * Snapshots a customs item on a shipment: its description, quantity, weight, values, origin,
 * harmonized code, piece count and SKU, plus a read-only copy of the owning Shipment.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShipmentCustomsItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShipmentCustomsItemEntity : IShipmentCustomsItemEntity
	{
		internal protected ReadOnlyShipmentCustomsItemEntity(IShipmentCustomsItemEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// Shipment is converted after registration but before any scalar is copied. If that
			// conversion leads back to this item through the same map, the map already holds this
			// copy.
			Shipment = source.Shipment?.AsReadOnly(objectMap);
			ShipmentCustomsItemID = source.ShipmentCustomsItemID;
			RowVersion = source.RowVersion;
			ShipmentID = source.ShipmentID;
			Description = source.Description;
			// Quantity and Weight are doubles, while UnitValue and UnitPriceAmount are decimals.
			// Each keeps its declared type, and nothing is rounded here.
			Quantity = source.Quantity;
			Weight = source.Weight;
			UnitValue = source.UnitValue;
			CountryOfOrigin = source.CountryOfOrigin;
			HarmonizedCode = source.HarmonizedCode;
			NumberOfPieces = source.NumberOfPieces;
			UnitPriceAmount = source.UnitPriceAmount;
			SKU = source.SKU;
		}

		public long ShipmentCustomsItemID { get; }
		public byte[] RowVersion { get; }
		public long ShipmentID { get; }
		public string Description { get; }
		public double Quantity { get; }
		public double Weight { get; }
		public decimal UnitValue { get; }
		public string CountryOfOrigin { get; }
		public string HarmonizedCode { get; }
		public int NumberOfPieces { get; }
		public decimal UnitPriceAmount { get; }
		public string SKU { get; }

		public IShipmentEntity Shipment { get; }

		public IShipmentCustomsItemEntity AsReadOnly() => this;
		public IShipmentCustomsItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
