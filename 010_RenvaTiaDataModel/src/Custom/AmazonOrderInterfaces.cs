using System.Collections.Generic;

namespace RenvaTia.Stores.Platforms.Amazon
{
	/// <summary>An order that Amazon's shipping services can take: Amazon's order number, its Prime mark and its items.</summary>
	public interface IAmazonOrderEntity
	{
		/// <summary>Amazon's order number.</summary>
		string AmazonOrderID { get; }

		/// <summary>Whether the order is an Amazon Prime order.</summary>
		bool IsPrime { get; }

		/// <summary>The order's items, as Amazon items.</summary>
		IEnumerable<IAmazonOrderItem> AmazonOrderItems { get; }

		/// <summary>Whether the order ships the same day.</summary>
		bool IsSameDay();
	}

	/// <summary>An order item as Amazon knows it: Amazon's item code and the quantity.</summary>
	public interface IAmazonOrderItem
	{
		/// <summary>Amazon's code of the order item.</summary>
		string AmazonOrderItemCode { get; }

		/// <summary>The quantity ordered.</summary>
		double Quantity { get; }
	}
}
