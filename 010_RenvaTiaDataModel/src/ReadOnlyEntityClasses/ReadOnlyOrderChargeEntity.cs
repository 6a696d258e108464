/*
 * Snapshots one order charge: the constructor registers the copy in objectMap and copies seven
 * values, including the parent OrderID as a plain long rather than a reference to the order.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderChargeEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderChargeEntity : IOrderChargeEntity
	{
		internal protected ReadOnlyOrderChargeEntity(IOrderChargeEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			OrderChargeID = source.OrderChargeID;
			// Stores the array the source returns as is; its bytes are not duplicated here.
			RowVersion = source.RowVersion;
			OrderID = source.OrderID;
			Type = source.Type;
			Description = source.Description;
			Amount = source.Amount;
			HubChargeID = source.HubChargeID;
		}

		public long OrderChargeID { get; }
		public byte[] RowVersion { get; }
		public long OrderID { get; }
		public string Type { get; }
		public string Description { get; }
		/// <summary>
		/// Amount stays decimal, so charge values are not rounded by the copy.
		/// </summary>
		public decimal Amount { get; }
		public string HubChargeID { get; }

		public IOrderChargeEntity AsReadOnly() => this;
		public IOrderChargeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
