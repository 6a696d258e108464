/*
 * Snapshots a Walmart order on top of the order snapshot made by the base constructor, adding five
 * order fields. It then registers itself in the object map again, so the source maps to this
 * derived copy.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a WalmartOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyWalmartOrderEntity : ReadOnlyOrderEntity, IWalmartOrderEntity
	{
		internal protected ReadOnlyWalmartOrderEntity(IWalmartOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			PurchaseOrderID = source.PurchaseOrderID;
			CustomerOrderID = source.CustomerOrderID;
			EstimatedDeliveryDate = source.EstimatedDeliveryDate;
			EstimatedShipDate = source.EstimatedShipDate;
			RequestedShippingMethodCode = source.RequestedShippingMethodCode;
		}

		public string PurchaseOrderID { get; }
		public string CustomerOrderID { get; }
		public DateTime EstimatedDeliveryDate { get; }
		public DateTime EstimatedShipDate { get; }
		public string RequestedShippingMethodCode { get; }

		/// <summary>
		/// These hide the base AsReadOnly and return a narrower interface type. They are not
		/// overrides, so a call made through a base-typed reference runs the base method instead.
		/// Both return this, and the map argument is ignored.
		/// </summary>
		public new IWalmartOrderEntity AsReadOnly() => this;
		public new IWalmartOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
