/*
 * Snapshots one search record of an order, copying its IDs and a read-only form of its parent
 * order obtained with the shared objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderMotionOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderMotionOrderSearchEntity : IOrderMotionOrderSearchEntity
	{
		internal protected ReadOnlyOrderMotionOrderSearchEntity(IOrderMotionOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			OrderMotionOrderSearchID = source.OrderMotionOrderSearchID;
			OrderID = source.OrderID;
			OrderMotionShipmentID = source.OrderMotionShipmentID;
			OriginalOrderID = source.OriginalOrderID;
			// The parent is converted after this copy is registered; a null source parent yields
			// null, while OrderID and OriginalOrderID are copied as plain longs either way.
			OrderMotionOrder = source.OrderMotionOrder?.AsReadOnlyOrderMotionOrder(objectMap);
		}

		public long OrderMotionOrderSearchID { get; }
		public long OrderID { get; }
		public int OrderMotionShipmentID { get; }
		public long OriginalOrderID { get; }

		public IOrderMotionOrderSearchEntity AsReadOnly() => this;
		public IOrderMotionOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IOrderMotionOrderEntity OrderMotionOrder { get; }
	}
}
