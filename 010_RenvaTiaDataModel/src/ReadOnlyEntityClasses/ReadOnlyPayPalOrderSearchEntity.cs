/*
 * Snapshots a PayPal order-search row with its IDs and transaction ID. It also converts the linked
 * PayPal order through the shared map, so an order and its search rows can point at each other
 * within one snapshot graph.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PayPalOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPayPalOrderSearchEntity : IPayPalOrderSearchEntity
	{
		internal protected ReadOnlyPayPalOrderSearchEntity(IPayPalOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			PayPalOrderSearchID = source.PayPalOrderSearchID;
			OrderID = source.OrderID;
			TransactionID = source.TransactionID;
			OriginalOrderID = source.OriginalOrderID;
			// AsReadOnlyPayPalOrder is used instead of AsReadOnly so that the result is typed as
			// IPayPalOrderEntity; the map is passed along and a null order stays null.
			PayPalOrder = source.PayPalOrder?.AsReadOnlyPayPalOrder(objectMap);
		}

		public long PayPalOrderSearchID { get; }
		public long OrderID { get; }
		public string TransactionID { get; }
		public long OriginalOrderID { get; }

		public IPayPalOrderSearchEntity AsReadOnly() => this;
		public IPayPalOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IPayPalOrderEntity PayPalOrder { get; }
	}
}
