/*
 * Snapshots a Sears order search row by copying its order keys and PO number, then converting the
 * linked SearsOrder through the shared objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SearsOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlySearsOrderSearchEntity : ISearsOrderSearchEntity
	{
		internal protected ReadOnlySearsOrderSearchEntity(ISearsOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			SearsOrderSearchID = source.SearsOrderSearchID;
			OrderID = source.OrderID;
			PoNumber = source.PoNumber;
			OriginalOrderID = source.OriginalOrderID;
			// AsReadOnlySearsOrder yields the ISearsOrderEntity this property needs. When
			// SearsOrder is null, the property stays null and nothing is added to the map for it.
			SearsOrder = source.SearsOrder?.AsReadOnlySearsOrder(objectMap);
		}

		public long SearsOrderSearchID { get; }
		public long OrderID { get; }
		public string PoNumber { get; }
		public long OriginalOrderID { get; }

		public ISearsOrderSearchEntity AsReadOnly() => this;
		public ISearsOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public ISearsOrderEntity SearsOrder { get; }
	}
}
