/*
 * Snapshots an Overstock order-search row, meaning its IDs, sales channel name and warehouse code.
 * It also holds the linked Overstock order, which is converted with the same map so that the order
 * and its search rows can share instances.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OverstockOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOverstockOrderSearchEntity : IOverstockOrderSearchEntity
	{
		internal protected ReadOnlyOverstockOrderSearchEntity(IOverstockOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			OverstockOrderSearchID = source.OverstockOrderSearchID;
			OrderID = source.OrderID;
			OriginalOrderID = source.OriginalOrderID;
			SalesChannelName = source.SalesChannelName;
			WarehouseCode = source.WarehouseCode;
			// The order-specific AsReadOnlyOverstockOrder is called so that the result is typed as
			// IOverstockOrderEntity, which is the type this property exposes.
			OverstockOrder = source.OverstockOrder?.AsReadOnlyOverstockOrder(objectMap);
		}

		public long OverstockOrderSearchID { get; }
		public long OrderID { get; }
		public long OriginalOrderID { get; }
		public string SalesChannelName { get; }
		public string WarehouseCode { get; }

		/// <summary>
		/// Both overloads return this, with the map argument left unread.
		/// </summary>
		public IOverstockOrderSearchEntity AsReadOnly() => this;
		public IOverstockOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IOverstockOrderEntity OverstockOrder { get; }
	}
}
