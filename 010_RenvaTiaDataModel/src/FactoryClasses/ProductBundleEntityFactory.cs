/*
 * Gives LLBLGen a way to turn a set of entity fields into a ProductBundleEntity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ProductBundleEntity objects.</summary>
	[Serializable]
	public partial class ProductBundleEntityFactory : EntityFactoryBase2<ProductBundleEntity>
	{
		/// <summary>
		/// Every call yields a separate entity; the fields are neither validated nor inspected
		/// here.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ProductBundleEntity(fields);
		}
	}
}
