/*
 * Snapshots a Groupon order search row and, through the shared object map, links it to a read-only
 * form of its GrouponOrder.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GrouponOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGrouponOrderSearchEntity : IGrouponOrderSearchEntity
	{
		internal protected ReadOnlyGrouponOrderSearchEntity(IGrouponOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			// This copy is recorded in the map before the map is handed to the nested AsReadOnly
			// call for GrouponOrder, so the map already holds it while that call runs.
			objectMap[source] = this;
			GrouponOrderSearchID = source.GrouponOrderSearchID;
			OrderID = source.OrderID;
			GrouponOrderID = source.GrouponOrderID;
			ParentOrderID = source.ParentOrderID;
			OriginalOrderID = source.OriginalOrderID;
			OrderItemID = source.OrderItemID;
			OrderNumber = source.OrderNumber;
			DealId = source.DealId;
			VoucherCode = source.VoucherCode;
			StoreID = source.StoreID;
			// A null GrouponOrder stays null through the null-conditional operator instead of
			// throwing; otherwise the same objectMap is passed on.
			GrouponOrder = source.GrouponOrder?.AsReadOnly(objectMap);
		}

		public long GrouponOrderSearchID { get; }
		public long OrderID { get; }
		public string GrouponOrderID { get; }
		public string ParentOrderID { get; }
		public long OriginalOrderID { get; }
		public long OrderItemID { get; }
		public long OrderNumber { get; }
		public string DealId { get; }
		public string VoucherCode { get; }
		public long StoreID { get; }
		public IGrouponOrderEntity GrouponOrder { get; }

		/// <summary>
		/// Returns this, so a read-only search row is never copied twice.
		/// </summary>
		public IGrouponOrderSearchEntity AsReadOnly() => this;
		public IGrouponOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
