/*
 * Snapshots an order-search row, which ties an order to a store with its order numbers, manual
 * flag and original IDs, into a get-only object. Both linked entities are converted through one
 * object map, and the map is filled before either conversion starts.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderSearchEntity : IOrderSearchEntity
	{
		internal protected ReadOnlyOrderSearchEntity(IOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			// This entry is written before the order and store conversions, so any nested
			// conversion that looks up source in the same map finds this object rather than an
			// unfinished one.
			objectMap[source] = this;
			OrderSearchID = source.OrderSearchID;
			OrderID = source.OrderID;
			StoreID = source.StoreID;
			OrderNumber = source.OrderNumber;
			OrderNumberComplete = source.OrderNumberComplete;
			IsManual = source.IsManual;
			OriginalOrderID = source.OriginalOrderID;
			OriginalChannelOrderID = source.OriginalChannelOrderID;
			// A null Order or Store on the source stays null here because of the ?. operator;
			// nothing is created in its place.
			Order = source.Order?.AsReadOnly(objectMap);
			Store = source.Store?.AsReadOnly(objectMap);
		}

		public long OrderSearchID { get; }
		public long OrderID { get; }
		public long StoreID { get; }
		public long OrderNumber { get; }
		public string OrderNumberComplete { get; }
		public bool IsManual { get; }
		public long OriginalOrderID { get; }
		public string OriginalChannelOrderID { get; }

		/// <summary>
		/// The map overload ignores its argument and hands back the same instance.
		/// </summary>
		public IOrderSearchEntity AsReadOnly() => this;
		public IOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IOrderEntity Order { get; }
		public IStoreEntity Store { get; }
	}
}
