/*
 * Captures one payment detail row as an immutable object: its IDs, row version, label and value,
 * plus a read-only form of the owning order. The order is converted through the shared object map,
 * so it joins the same snapshot graph.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderPaymentDetailEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderPaymentDetailEntity : IOrderPaymentDetailEntity
	{
		internal protected ReadOnlyOrderPaymentDetailEntity(IOrderPaymentDetailEntity source, IDictionary<object, object> objectMap)
		{
			// Registering before the order is converted means the map already holds this object
			// when that nested conversion runs with the same map.
			objectMap[source] = this;
			OrderPaymentDetailID = source.OrderPaymentDetailID;
			RowVersion = source.RowVersion;
			OrderID = source.OrderID;
			Label = source.Label;
			Value = source.Value;
			Order = source.Order?.AsReadOnly(objectMap);
		}

		public long OrderPaymentDetailID { get; }
		public byte[] RowVersion { get; }
		public long OrderID { get; }
		public string Label { get; }
		public string Value { get; }

		/// <summary>
		/// Returns this in both overloads, since the values here cannot change after construction.
		/// </summary>
		public IOrderPaymentDetailEntity AsReadOnly() => this;
		public IOrderPaymentDetailEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IOrderEntity Order { get; }
	}
}
