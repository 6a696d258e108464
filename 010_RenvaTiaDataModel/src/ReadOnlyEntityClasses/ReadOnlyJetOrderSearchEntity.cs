/*
 * Snapshots a Jet order search row, pairing the order ID and original order ID with the merchant
 * order ID, phone and reference ID.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a JetOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyJetOrderSearchEntity : IJetOrderSearchEntity
	{
		internal protected ReadOnlyJetOrderSearchEntity(IJetOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			JetOrderSearchID = source.JetOrderSearchID;
			OrderID = source.OrderID;
			MerchantOrderID = source.MerchantOrderID;
			OriginalOrderID = source.OriginalOrderID;
			OrderNumber = source.OrderNumber;
			Phone = source.Phone;
			ReferenceID = source.ReferenceID;
		}

		/// <summary>
		/// JetOrderSearchID is a string key here, unlike the long IDs on the other search
		/// snapshots, and it is copied unchanged.
		/// </summary>
		public string JetOrderSearchID { get; }
		public long OrderID { get; }
		public string MerchantOrderID { get; }
		public string OriginalOrderID { get; }
		public long OrderNumber { get; }
		public string Phone { get; }
		public long ReferenceID { get; }

		/// <summary>
		/// Returns this, so a second AsReadOnly call yields the same instance.
		/// </summary>
		public IJetOrderSearchEntity AsReadOnly() => this;
		public IJetOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
