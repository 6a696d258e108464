using System;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// Represents an alternate order number (for EBay) to find an EBay order by.
	/// </summary>
	public interface IEbayOrderSearchEntity
	{
		/// <summary>
		/// The primary key for the Ebay SearchID table. All iterations of an order ID that are used to find an order have this ID, including the OriginalOrderID.
		/// </summary>
		long EbayOrderSearchID { get; }
		/// <summary>
		/// The RenvaTia order id
		/// </summary>
		long OrderID { get; }
		/// <summary>
		/// EbayOrderID for the order
		/// </summary>
		long EbayOrderID { get; }
		/// <summary>
		/// Ebay Buyer ID for the order
		/// </summary>
		string EbayBuyerID { get; }
		/// <summary>
		/// null for non-selling manager orders
		/// </summary>
		Nullable<int> SellingManagerRecord { get; }
		/// <summary>
		/// The OrderID, but before we started using it as megaprimary column, used for renames
		/// </summary>
		long OriginalOrderID { get; }
		/// <summary>
		/// The version of the Ebay Order ID that was used.
		/// </summary>
		string ExtendedOrderID { get; }
		
		/// <summary>
		/// Many to one relation to EbayOrder
		/// </summary>
		IEbayOrderEntity EbayOrder { get; }
		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IEbayOrderSearchEntity AsReadOnly();
		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IEbayOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
	}
}
