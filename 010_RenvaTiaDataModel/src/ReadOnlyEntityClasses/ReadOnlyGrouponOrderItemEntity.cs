/*
 * Adds the Groupon-specific line item fields to a read-only order item snapshot. The base
 * ReadOnlyOrderItemEntity constructor copies the shared item fields first, then this constructor
 * copies twelve strings.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GrouponOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGrouponOrderItemEntity : ReadOnlyOrderItemEntity, IGrouponOrderItemEntity
	{
		internal protected ReadOnlyGrouponOrderItemEntity(IGrouponOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			Permalink = source.Permalink;
			ChannelSKUProvided = source.ChannelSKUProvided;
			FulfillmentLineItemID = source.FulfillmentLineItemID;
			BomSKU = source.BomSKU;
			GrouponLineItemID = source.GrouponLineItemID;
			PONumber = source.PONumber;
			DealUrl = source.DealUrl;
			DealTitle = source.DealTitle;
			BillingName = source.BillingName;
			// Both billing dates stay strings exactly as the source holds them. No date parsing or
			// time zone conversion happens here.
			BillingDateLocal = source.BillingDateLocal;
			BillingDateGmt = source.BillingDateGmt;
			VoucherCode = source.VoucherCode;
		}

		public string Permalink { get; }
		public string ChannelSKUProvided { get; }
		public string FulfillmentLineItemID { get; }
		public string BomSKU { get; }
		public string GrouponLineItemID { get; }
		public string PONumber { get; }
		public string DealUrl { get; }
		public string DealTitle { get; }
		public string BillingName { get; }
		public string BillingDateLocal { get; }
		public string BillingDateGmt { get; }
		public string VoucherCode { get; }

		/// <summary>
		/// Returns this instance typed as IGrouponOrderItemEntity, hiding the base overloads. No
		/// new copy is made and the map is not used.
		/// </summary>
		public new IGrouponOrderItemEntity AsReadOnly() => this;
		public new IGrouponOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
