/*
 * Extends the read-only order item copy with eleven item values; the base constructor copies the
 * shared item data and registers this object in objectMap before these are read.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a NeweggOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyNeweggOrderItemEntity : ReadOnlyOrderItemEntity, INeweggOrderItemEntity
	{
		internal protected ReadOnlyNeweggOrderItemEntity(INeweggOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Repeats the registration done in the base constructor with the same instance, so the
			// map entry is unchanged.
			objectMap[source] = this;
			SellerPartNumber = source.SellerPartNumber;
			NeweggItemNumber = source.NeweggItemNumber;
			ManufacturerPartNumber = source.ManufacturerPartNumber;
			ShippingStatusID = source.ShippingStatusID;
			ShippingStatusDescription = source.ShippingStatusDescription;
			QuantityShipped = source.QuantityShipped;
			BuyerSKU = source.BuyerSKU;
			OriginalSKU = source.OriginalSKU;
			RequestedQuantity = source.RequestedQuantity;
			EstimatedDeliveryDate = source.EstimatedDeliveryDate;
			BuyerCost = source.BuyerCost;
		}

		public string SellerPartNumber { get; }
		public string NeweggItemNumber { get; }
		public string ManufacturerPartNumber { get; }
		/// <summary>
		/// ShippingStatusID and QuantityShipped keep their nullable int type, so an unset value
		/// stays null; RequestedQuantity, EstimatedDeliveryDate and BuyerCost are strings and are
		/// copied without parsing.
		/// </summary>
		public int? ShippingStatusID { get; }
		public string ShippingStatusDescription { get; }
		public int? QuantityShipped { get; }
		public string BuyerSKU { get; }
		public string OriginalSKU { get; }
		public string RequestedQuantity { get; }
		public string EstimatedDeliveryDate { get; }
		public string BuyerCost { get; }
	}
}
