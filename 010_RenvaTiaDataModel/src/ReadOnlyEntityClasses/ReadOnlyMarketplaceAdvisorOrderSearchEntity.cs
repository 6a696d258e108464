/*
 * Snapshots a MarketplaceAdvisor order search row: the order ID and original order ID, together
 * with the invoice and seller order numbers.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a MarketplaceAdvisorOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyMarketplaceAdvisorOrderSearchEntity : IMarketplaceAdvisorOrderSearchEntity
	{
		internal protected ReadOnlyMarketplaceAdvisorOrderSearchEntity(IMarketplaceAdvisorOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			// Recording the source lets later conversions that share this map find this copy.
			objectMap[source] = this;
			MarketplaceAdvisorOrderSearchID = source.MarketplaceAdvisorOrderSearchID;
			OrderID = source.OrderID;
			InvoiceNumber = source.InvoiceNumber;
			SellerOrderNumber = source.SellerOrderNumber;
			OriginalOrderID = source.OriginalOrderID;
		}

		public long MarketplaceAdvisorOrderSearchID { get; }
		public long OrderID { get; }
		public string InvoiceNumber { get; }
		public long SellerOrderNumber { get; }
		public long OriginalOrderID { get; }

		/// <summary>
		/// Returns this, so calling AsReadOnly on an item already in a read-only order's search
		/// list yields the same object.
		/// </summary>
		public IMarketplaceAdvisorOrderSearchEntity AsReadOnly() => this;
		public IMarketplaceAdvisorOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
