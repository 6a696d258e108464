/*
 * Wraps a LemonStand order item as a read-only order item with no fields of its own. All of its
 * data comes from the base ReadOnlyOrderItemEntity constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a LemonStandOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyLemonStandOrderItemEntity : ReadOnlyOrderItemEntity, ILemonStandOrderItemEntity
	{
		internal protected ReadOnlyLemonStandOrderItemEntity(ILemonStandOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
		}


		/// <summary>
		/// Only the return type differs from the base overloads, and both return this.
		/// </summary>
		public new ILemonStandOrderItemEntity AsReadOnly() => this;
		public new ILemonStandOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
