/*
 * Snapshots a CommerceInterface order search row. The ids and order number are copied, and the
 * linked order is converted through the shared object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a CommerceInterfaceOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyCommerceInterfaceOrderSearchEntity : ICommerceInterfaceOrderSearchEntity
	{
		internal protected ReadOnlyCommerceInterfaceOrderSearchEntity(ICommerceInterfaceOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			// This entry is added before CommerceInterfaceOrder is converted, so a lookup for
			// source during that conversion can find this instance.
			objectMap[source] = this;
			CommerceInterfaceOrderSearchID = source.CommerceInterfaceOrderSearchID;
			OrderID = source.OrderID;
			CommerceInterfaceOrderNumber = source.CommerceInterfaceOrderNumber;
			OriginalOrderID = source.OriginalOrderID;
			// A null order stays null; otherwise AsReadOnlyCommerceInterfaceOrder is given the
			// same map.
			CommerceInterfaceOrder = source.CommerceInterfaceOrder?.AsReadOnlyCommerceInterfaceOrder(objectMap);
		}

		public long CommerceInterfaceOrderSearchID { get; }
		public long OrderID { get; }
		public string CommerceInterfaceOrderNumber { get; }
		public long OriginalOrderID { get; }

		public ICommerceInterfaceOrderSearchEntity AsReadOnly() => this;
		public ICommerceInterfaceOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public ICommerceInterfaceOrderEntity CommerceInterfaceOrder { get; }
	}
}
