/*
 * Snapshots a MarketplaceAdvisor order. After the base order fields are copied, it copies the
 * buyer, seller, invoice and parcel data and converts each linked search row to its read-only
 * form.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a MarketplaceAdvisorOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyMarketplaceAdvisorOrderEntity : ReadOnlyOrderEntity, IMarketplaceAdvisorOrderEntity
	{
		internal protected ReadOnlyMarketplaceAdvisorOrderEntity(IMarketplaceAdvisorOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			BuyerNumber = source.BuyerNumber;
			SellerOrderNumber = source.SellerOrderNumber;
			InvoiceNumber = source.InvoiceNumber;
			ParcelID = source.ParcelID;
			// The List is filled at once, so every search entity is converted here with the same
			// objectMap, after this order is already in the map. A null source collection makes
			// Enumerable.Select throw ArgumentNullException.
			MarketplaceAdvisorOrderSearch = new List<IMarketplaceAdvisorOrderSearchEntity>(System.Linq.Enumerable.Select(source.MarketplaceAdvisorOrderSearch, x => x.AsReadOnly(objectMap)));
		}

		public long BuyerNumber { get; }
		public long SellerOrderNumber { get; }
		public string InvoiceNumber { get; }
		public long ParcelID { get; }
		public IEnumerable<IMarketplaceAdvisorOrderSearchEntity> MarketplaceAdvisorOrderSearch { get; }

		public IMarketplaceAdvisorOrderEntity AsReadOnlyMarketplaceAdvisorOrder() => this;
		public IMarketplaceAdvisorOrderEntity AsReadOnlyMarketplaceAdvisorOrder(IDictionary<object, object> objectMap) => this;
	}
}
