/*
 * Snapshots an eBay order search row into get-only properties. Through the shared object map it
 * also converts the linked eBay order, so a source and its order can be copied in one pass.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EbayOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEbayOrderSearchEntity : IEbayOrderSearchEntity
	{
		internal protected ReadOnlyEbayOrderSearchEntity(IEbayOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			EbayOrderSearchID = source.EbayOrderSearchID;
			OrderID = source.OrderID;
			EbayBuyerID = source.EbayBuyerID;
			EbayOrderID = source.EbayOrderID;
			SellingManagerRecord = source.SellingManagerRecord;
			OriginalOrderID = source.OriginalOrderID;
			ExtendedOrderID = source.ExtendedOrderID;
			// A null EbayOrder stays null. Otherwise the related order is converted using the same
			// map in which this search copy was just registered.
			EbayOrder = source.EbayOrder?.AsReadOnly(objectMap);
		}

		public long EbayOrderSearchID { get; }
		public long OrderID { get; }
		public string EbayBuyerID { get; }
		public long EbayOrderID { get; }
		public System.Nullable<int> SellingManagerRecord { get; }
		public long OriginalOrderID { get; }
		public string ExtendedOrderID { get; }

		/// <summary>
		/// The copy is already immutable, so both overloads return this instance. The map overload
		/// neither reads nor writes its argument.
		/// </summary>
		public IEbayOrderSearchEntity AsReadOnly() => this;
		public IEbayOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IEbayOrderEntity EbayOrder { get; }
	}
}
