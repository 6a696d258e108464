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
			OrderItemID = source.OrderItemID;
			EbayItemID = source.EbayItemID;
			EbaySellerID = source.EbaySellerID;
			EbayBuyerID = source.EbayBuyerID;
			ShipToName = source.ShipToName;
			EbayOrderID = source.EbayOrderID;
			SellingManagerRecord = source.SellingManagerRecord;
			OriginalOrderID = source.OriginalOrderID;
			ExtendedOrderID = source.ExtendedOrderID;
		}

		public long EbayOrderSearchID { get; }
		public long OrderID { get; }
		public long OrderItemID { get; }
		public string EbayItemID { get; }
		public System.Nullable<int> EbaySellerID { get; }
		public long EbayBuyerID { get; }
		public string ShipToName { get; }
		public long EbayOrderID { get; }
		public System.Nullable<int> SellingManagerRecord { get; }
		public long OriginalOrderID { get; }
		public string ExtendedOrderID { get; }

		public IEbayOrderSearchEntity AsReadOnly() => this;
		public IEbayOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
