/*
 * Copies an eBay combined order relation: its ids plus read-only forms of its eBay order and
 * store. Both related entities are converted with the same objectMap that the constructor has just
 * registered itself in.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EbayCombinedOrderRelationEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEbayCombinedOrderRelationEntity : IEbayCombinedOrderRelationEntity
	{
		internal protected ReadOnlyEbayCombinedOrderRelationEntity(IEbayCombinedOrderRelationEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			EbayCombinedOrderRelationID = source.EbayCombinedOrderRelationID;
			OrderID = source.OrderID;
			EbayOrderID = source.EbayOrderID;
			StoreID = source.StoreID;
			// ?. keeps a missing related order or store as null. Present ones are converted after
			// this copy is already in the map.
			EbayOrder = source.EbayOrder?.AsReadOnly(objectMap);
			EbayStore = source.EbayStore?.AsReadOnlyEbayStore(objectMap);
		}

		public long EbayCombinedOrderRelationID { get; }
		public long OrderID { get; }
		public long EbayOrderID { get; }
		public long StoreID { get; }

		public IEbayCombinedOrderRelationEntity AsReadOnly() => this;
		public IEbayCombinedOrderRelationEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IEbayOrderEntity EbayOrder { get; }
		public IEbayStoreEntity EbayStore { get; }
	}
}
