/*
 * Snapshots a Walmart order item on top of the order item snapshot built by the base constructor.
 * It adds two string fields and points the object map entry for the source at this instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a WalmartOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyWalmartOrderItemEntity : ReadOnlyOrderItemEntity, IWalmartOrderItemEntity
	{
		internal protected ReadOnlyWalmartOrderItemEntity(IWalmartOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			LineNumber = source.LineNumber;
			OnlineStatus = source.OnlineStatus;
		}

		public string LineNumber { get; }
		public string OnlineStatus { get; }
	}
}
