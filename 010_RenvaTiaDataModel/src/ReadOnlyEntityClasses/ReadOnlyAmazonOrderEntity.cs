/*
 * Extends the read-only order snapshot with the Amazon-specific order values. The base constructor
 * handles the inherited part from the same source and map, then this class copies its own fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonOrderEntity : ReadOnlyOrderEntity, IAmazonOrderEntity
	{
		internal protected ReadOnlyAmazonOrderEntity(IAmazonOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor already ran on this same instance, so writing the key again
			// leaves it mapped to this object regardless of what the base stored.
			objectMap[source] = this;
			AmazonOrderID = source.AmazonOrderID;
			AmazonCommission = source.AmazonCommission;
			FulfillmentChannel = source.FulfillmentChannel;
			IsPrime = source.IsPrime;
			EarliestExpectedDeliveryDate = source.EarliestExpectedDeliveryDate;
			LatestExpectedDeliveryDate = source.LatestExpectedDeliveryDate;
			PurchaseOrderNumber = source.PurchaseOrderNumber;
			NumberOfItems = source.NumberOfItems;
			LatestDeliveryDate = source.LatestDeliveryDate;
			EarliestDeliveryDate = source.EarliestDeliveryDate;
			PaymentMethod = source.PaymentMethod;
		}

		public string AmazonOrderID { get; }
		public decimal AmazonCommission { get; }
		public int FulfillmentChannel { get; }
		public int IsPrime { get; }
		public DateTime? EarliestExpectedDeliveryDate { get; }
		public DateTime? LatestExpectedDeliveryDate { get; }
		public string PurchaseOrderNumber { get; }
		public int NumberOfItems { get; }
		public DateTime? LatestDeliveryDate { get; }
		public DateTime? EarliestDeliveryDate { get; }
		public string PaymentMethod { get; }

		/// <summary>
		/// new hides the inherited AsReadOnly, so only calls made through a
		/// ReadOnlyAmazonOrderEntity reference get IAmazonOrderEntity. A call through a
		/// ReadOnlyOrderEntity reference binds to the inherited method.
		/// </summary>
		public new IAmazonOrderEntity AsReadOnly() => this;
		public new IAmazonOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
