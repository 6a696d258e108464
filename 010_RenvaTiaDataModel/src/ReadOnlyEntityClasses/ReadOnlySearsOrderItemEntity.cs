/*
 * Extends the read-only order item copy: the base constructor copies the shared order item values,
 * then ItemID, Commission, Shipping, OnlineStatus and LineNumber are copied here.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SearsOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlySearsOrderItemEntity : ReadOnlyOrderItemEntity, ISearsOrderItemEntity
	{
		internal protected ReadOnlySearsOrderItemEntity(ISearsOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			ItemID = source.ItemID;
			Commission = source.Commission;
			Shipping = source.Shipping;
			OnlineStatus = source.OnlineStatus;
			LineNumber = source.LineNumber;
		}

		public string ItemID { get; }
		public decimal Commission { get; }
		public decimal Shipping { get; }
		public string OnlineStatus { get; }

		/// <summary>
		/// Returns this instance under its own name, so it sits alongside any AsReadOnly inherited
		/// from the base rather than hiding it.
		/// </summary>
		public ISearsOrderItemEntity AsReadOnlySearsOrderItem() => this;
		public ISearsOrderItemEntity AsReadOnlySearsOrderItem(IDictionary<object, object> objectMap) => this;
		public int LineNumber { get; }
	}
}
