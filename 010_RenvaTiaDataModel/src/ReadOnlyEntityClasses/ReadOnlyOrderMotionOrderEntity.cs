/*
 * Extends the read-only order copy with three values and a converted list of search records; the
 * base constructor has already copied and registered the order, so the search records are
 * converted with a map that holds this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderMotionOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderMotionOrderEntity : ReadOnlyOrderEntity, IOrderMotionOrderEntity
	{
		internal protected ReadOnlyOrderMotionOrderEntity(IOrderMotionOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			OrderMotionShipmentID = source.OrderMotionShipmentID;
			OrderMotionPromotion = source.OrderMotionPromotion;
			OrderMotionInvoiceNumber = source.OrderMotionInvoiceNumber;
			// A null source list stays null; otherwise each record is converted with the same
			// objectMap and the results are collected into a list right away.
			OrderMotionOrderSearch = source.OrderMotionOrderSearch?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public int OrderMotionShipmentID { get; }
		public string OrderMotionPromotion { get; }
		public string OrderMotionInvoiceNumber { get; }

		public IOrderMotionOrderEntity AsReadOnlyOrderMotionOrder() => this;
		public IOrderMotionOrderEntity AsReadOnlyOrderMotionOrder(IDictionary<object, object> objectMap) => this;
		public IEnumerable<IOrderMotionOrderSearchEntity> OrderMotionOrderSearch { get; }
	}
}
