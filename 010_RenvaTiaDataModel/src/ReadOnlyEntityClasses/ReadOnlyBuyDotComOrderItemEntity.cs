/*
 * Extends the read-only order item snapshot with BuyDotCom receipt and listing ids and the
 * shipping, tax, commission and fee amounts. These are copied after the base item fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a BuyDotComOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyBuyDotComOrderItemEntity : ReadOnlyOrderItemEntity, IBuyDotComOrderItemEntity
	{
		internal protected ReadOnlyBuyDotComOrderItemEntity(IBuyDotComOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor has already mapped source to this; the indexer overwrites that
			// entry rather than throwing.
			objectMap[source] = this;
			ReceiptItemID = source.ReceiptItemID;
			ListingID = source.ListingID;
			Shipping = source.Shipping;
			Tax = source.Tax;
			Commission = source.Commission;
			ItemFee = source.ItemFee;
		}

		public string ReceiptItemID { get; }
		public int ListingID { get; }
		public decimal Shipping { get; }
		public decimal Tax { get; }
		public decimal Commission { get; }
		public decimal ItemFee { get; }

		/// <summary>
		/// Both overloads return this.
		/// </summary>
		public IBuyDotComOrderItemEntity AsReadOnlyBuyDotComOrderItem() => this;
		public IBuyDotComOrderItemEntity AsReadOnlyBuyDotComOrderItem(IDictionary<object, object> objectMap) => this;
	}
}
