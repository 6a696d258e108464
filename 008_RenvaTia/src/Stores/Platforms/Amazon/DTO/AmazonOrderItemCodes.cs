using Newtonsoft.Json;

namespace RenvaTia.Stores.Platforms.Amazon.DTO
{
	/// <summary>
	/// Represents a amazon Order Item
	/// </summary>
	public class AmazonOrderItemCodes
	{
		/// <summary>
		/// Amazon's ID for the order item
		/// </summary>
		[JsonProperty("orderItemId")]
		public string OrderItemId { get; set; }

		/// <summary>
		/// Codes for the order item
		/// </summary>
		[JsonProperty("codes")]
		public string[] Codes { get; set; }
	}
}
