using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// Relation betwen the ebay order and a specific renvatia order
	/// </summary>
	public interface IEbayCombinedOrderRelationEntity
	{
		/// <summary>
		/// Primary key
		/// </summary>
		long EbayCombinedOrderRelationID { get; }
		/// <summary>
		/// The renvatia order ID
		/// </summary>
		long OrderID { get; }
		/// <summary>
		/// The remote ebay order ID
		/// </summary>
		long EbayOrderID { get; }
		/// <summary>
		/// The store ID related to the EbayOrderID and OrderID
		/// </summary>
		long StoreID { get; }
		/// <summary>
		/// Many to one relation to EbayOrderEntity
		/// </summary>
		IEbayOrderEntity EbayOrder { get; }
		/// <summary>
		/// Many to one relation to EbayStoreEntity
		/// </summary>
		IEbayStoreEntity EbayStore { get; }
		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IEbayCombinedOrderRelationEntity AsReadOnly();
		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IEbayCombinedOrderRelationEntity AsReadOnly(IDictionary<object, object> objectMap);
	}
}
