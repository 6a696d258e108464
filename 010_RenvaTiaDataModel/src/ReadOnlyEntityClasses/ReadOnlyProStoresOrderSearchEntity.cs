/*
 * Snapshots a ProStores order-search row with its IDs and confirmation number. The linked
 * ProStores order is converted through the shared object map after this object has been
 * registered, so the order and its search rows stay in one snapshot graph.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ProStoresOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyProStoresOrderSearchEntity : IProStoresOrderSearchEntity
	{
		internal protected ReadOnlyProStoresOrderSearchEntity(IProStoresOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ProStoresOrderSearchID = source.ProStoresOrderSearchID;
			OrderID = source.OrderID;
			ConfirmationNumber = source.ConfirmationNumber;
			OriginalOrderID = source.OriginalOrderID;
			// AsReadOnlyProStoresOrder returns the IProStoresOrderEntity type that the property
			// needs; a null order is left null.
			ProStoresOrder = source.ProStoresOrder?.AsReadOnlyProStoresOrder(objectMap);
		}

		public long ProStoresOrderSearchID { get; }
		public long OrderID { get; }
		public string ConfirmationNumber { get; }
		public long OriginalOrderID { get; }

		/// <summary>
		/// Returns this in both overloads; the map argument is not used.
		/// </summary>
		public IProStoresOrderSearchEntity AsReadOnly() => this;
		public IProStoresOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IProStoresOrderEntity ProStoresOrder { get; }
	}
}
