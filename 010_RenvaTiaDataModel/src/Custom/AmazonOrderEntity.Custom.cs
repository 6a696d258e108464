using System.Collections.Generic;
using System.Linq;
using RenvaTia.Stores.Platforms.Amazon;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>An Amazon order as Amazon's shipping services take it, in the form the ChannelAdvisor order gives it.</summary>
	public partial class AmazonOrderEntity : IAmazonOrderEntity
	{
		bool IAmazonOrderEntity.IsPrime => IsPrime == 1;

		/// <summary>The order's items, as Amazon items.</summary>
		public IEnumerable<IAmazonOrderItem> AmazonOrderItems => OrderItems.Select(x => x as IAmazonOrderItem);

		/// <summary>Whether the order ships the same day: the order keeps no such mark, as the ChannelAdvisor order.</summary>
		public bool IsSameDay() => false;
	}

	/// <summary>An Amazon order item as Amazon knows it (its item code and quantity).</summary>
	public partial class AmazonOrderItemEntity : IAmazonOrderItem
	{
	}
}
