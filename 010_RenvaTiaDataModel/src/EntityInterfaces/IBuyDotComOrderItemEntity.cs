using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// An order item specific to the Buy.com order & item dropship model
	/// </summary>
	public interface IBuyDotComOrderItemEntity : IOrderItemEntity
	{
		/// <summary>ReceiptItemID</summary>
		string ReceiptItemID { get; }
		/// <summary>ListingID</summary>
		int ListingID { get; }
		/// <summary>Shipping</summary>
		decimal Shipping { get; }
		/// <summary>Tax</summary>
		decimal Tax { get; }
		/// <summary>Commission</summary>
		decimal Commission { get; }
		/// <summary>ItemFee</summary>
		decimal ItemFee { get; }

		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IBuyDotComOrderItemEntity AsReadOnlyBuyDotComOrderItem();

		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IBuyDotComOrderItemEntity AsReadOnlyBuyDotComOrderItem(IDictionary<object, object> objectMap);
	}
}
