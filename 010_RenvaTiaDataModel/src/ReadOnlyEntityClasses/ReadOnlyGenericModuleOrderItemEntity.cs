/*
 * Extends the read-only order item snapshot with one value, AmazonOrderItemCode. The
 * ReadOnlyOrderItemEntity base constructor processes the same source and objectMap first, and then
 * the map entry is pointed at this instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GenericModuleOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGenericModuleOrderItemEntity : ReadOnlyOrderItemEntity, IGenericModuleOrderItemEntity
	{
		internal protected ReadOnlyGenericModuleOrderItemEntity(IGenericModuleOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			AmazonOrderItemCode = source.AmazonOrderItemCode;
		}

		public string AmazonOrderItemCode { get; }
	}
}
