/*
 * Extends the read-only order item snapshot with BigCommerce values. The base constructor copies
 * the shared item fields, then this one adds address and product ids, the digital flag, event
 * details and the parent product id.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a BigCommerceOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyBigCommerceOrderItemEntity : ReadOnlyOrderItemEntity, IBigCommerceOrderItemEntity
	{
		internal protected ReadOnlyBigCommerceOrderItemEntity(IBigCommerceOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			OrderAddressID = source.OrderAddressID;
			OrderProductID = source.OrderProductID;
			IsDigitalItem = source.IsDigitalItem;
			EventDate = source.EventDate;
			EventName = source.EventName;
			ParentOrderProductID = source.ParentOrderProductID;
		}

		public long OrderAddressID { get; }
		public long OrderProductID { get; }
		public bool IsDigitalItem { get; }
		/// <summary>
		/// EventDate and ParentOrderProductID are nullable, and null from the source is kept as
		/// null.
		/// </summary>
		public DateTime? EventDate { get; }
		public string EventName { get; }
		public long? ParentOrderProductID { get; }

		public IBigCommerceOrderItemEntity AsReadOnlyBigCommerceOrderItem() => this;
		public IBigCommerceOrderItemEntity AsReadOnlyBigCommerceOrderItem(IDictionary<object, object> objectMap) => this;
	}
}
