/*
 * Adds the Magento order ID on top of ReadOnlyGenericModuleOrderEntity, so a Magento order
 * snapshot also carries the generic module order fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a MagentoOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyMagentoOrderEntity : ReadOnlyGenericModuleOrderEntity, IMagentoOrderEntity
	{
		internal protected ReadOnlyMagentoOrderEntity(IMagentoOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			MagentoOrderID = source.MagentoOrderID;
		}

		public long MagentoOrderID { get; }

		/// <summary>
		/// Returns this as IMagentoOrderEntity, hiding the base overloads.
		/// </summary>
		public new IMagentoOrderEntity AsReadOnly() => this;
		public new IMagentoOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
