/*
 * Adds the Amazon item code, ASIN and condition note to the read-only order item snapshot that the
 * base constructor builds from the same source and map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonOrderItemEntity : ReadOnlyOrderItemEntity, IAmazonOrderItemEntity
	{
		internal protected ReadOnlyAmazonOrderItemEntity(IAmazonOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			AmazonOrderItemCode = source.AmazonOrderItemCode;
			ASIN = source.ASIN;
			ConditionNote = source.ConditionNote;
		}

		public string AmazonOrderItemCode { get; }
		public string ASIN { get; }
		public string ConditionNote { get; }

		/// <summary>
		/// These differently named methods return this, and the inherited AsReadOnly is left as it
		/// is.
		/// </summary>
		public IAmazonOrderItemEntity AsReadOnlyAmazonOrderItem() => this;
		public IAmazonOrderItemEntity AsReadOnlyAmazonOrderItem(IDictionary<object, object> objectMap) => this;
	}
}
