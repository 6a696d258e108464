namespace RenvaTia.Data.Model
{
	/// <summary>Names the entity classes use for their entity type (in inheritance lookups) and their related members.</summary>
	public static class EntityNames
	{
		/// <summary>The ChannelAdvisorOrderItem entity's name.</summary>
		public const string ChannelAdvisorOrderItem = "ChannelAdvisorOrderItemEntity";
		/// <summary>The Order member name.</summary>
		public const string Order = "Order";
		/// <summary>The OrderItemAttributes member name.</summary>
		public const string OrderItemAttributes = "OrderItemAttributes";
	}
}
