/*
 * Extends the read-only order copy with eBay-specific values. The base ReadOnlyOrderEntity
 * constructor runs first with the same source and map, and then this constructor copies the eBay
 * buyer, Gsp address and rollup values. Its AsReadOnly overloads hide the base ones and return
 * this instance as an IEbayOrderEntity.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EbayOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEbayOrderEntity : ReadOnlyOrderEntity, IEbayOrderEntity
	{
		internal protected ReadOnlyEbayOrderEntity(IEbayOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Sets the map entry after the base constructor has run, so whatever the base stored,
			// the source ends up mapped to this derived instance.
			objectMap[source] = this;
			EbayOrderID = source.EbayOrderID;
			EbayBuyerID = source.EbayBuyerID;
			// CombinedLocally is only copied; this class does not look up any combined relation
			// records.
			CombinedLocally = source.CombinedLocally;
			SelectedShippingMethod = source.SelectedShippingMethod;
			SellingManagerRecord = source.SellingManagerRecord;
			GspEligible = source.GspEligible;
			GspFirstName = source.GspFirstName;
			GspLastName = source.GspLastName;
			GspStreet1 = source.GspStreet1;
			GspStreet2 = source.GspStreet2;
			GspCity = source.GspCity;
			GspStateProvince = source.GspStateProvince;
			GspPostalCode = source.GspPostalCode;
			GspCountryCode = source.GspCountryCode;
			GspReferenceID = source.GspReferenceID;
			RollupEbayItemCount = source.RollupEbayItemCount;
			RollupEffectiveCheckoutStatus = source.RollupEffectiveCheckoutStatus;
			RollupEffectivePaymentMethod = source.RollupEffectivePaymentMethod;
			RollupFeedbackLeftType = source.RollupFeedbackLeftType;
			RollupFeedbackLeftComments = source.RollupFeedbackLeftComments;
			RollupFeedbackReceivedType = source.RollupFeedbackReceivedType;
			RollupFeedbackReceivedComments = source.RollupFeedbackReceivedComments;
			RollupPayPalAddressStatus = source.RollupPayPalAddressStatus;
			GuaranteedDelivery = source.GuaranteedDelivery;
			ExtendedOrderID = source.ExtendedOrderID;
		}

		public long EbayOrderID { get; }
		public string EbayBuyerID { get; }
		public bool CombinedLocally { get; }
		public int SelectedShippingMethod { get; }
		/// <summary>
		/// Nullable ints here keep an unset source value as null instead of zero.
		/// </summary>
		public int? SellingManagerRecord { get; }
		public bool GspEligible { get; }
		public string GspFirstName { get; }
		public string GspLastName { get; }
		public string GspStreet1 { get; }
		public string GspStreet2 { get; }
		public string GspCity { get; }
		public string GspStateProvince { get; }
		public string GspPostalCode { get; }
		public string GspCountryCode { get; }
		public string GspReferenceID { get; }
		public int RollupEbayItemCount { get; }
		public int? RollupEffectiveCheckoutStatus { get; }
		public int? RollupEffectivePaymentMethod { get; }
		public int? RollupFeedbackLeftType { get; }
		public string RollupFeedbackLeftComments { get; }
		public int? RollupFeedbackReceivedType { get; }
		public string RollupFeedbackReceivedComments { get; }
		public int? RollupPayPalAddressStatus { get; }
		public bool GuaranteedDelivery { get; }
		public string ExtendedOrderID { get; }

		/// <summary>
		/// new hides the base AsReadOnly, so the method that runs depends on the reference's static
		/// type. Through a ReadOnlyOrderEntity-typed reference the base method is used; through
		/// this type, this one returns this.
		/// </summary>
		public new IEbayOrderEntity AsReadOnly() => this;
		public new IEbayOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
