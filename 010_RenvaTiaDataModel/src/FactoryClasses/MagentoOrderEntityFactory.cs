/*
 * Supplies the ORM runtime with new MagentoOrderEntity instances built from a given set of fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of MagentoOrderEntity objects.</summary>
	[Serializable]
	public partial class MagentoOrderEntityFactory : EntityFactoryBase2<MagentoOrderEntity>
	{
		/// <summary>
		/// Returns a new entity on every call; the fields argument is passed on without any check.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new MagentoOrderEntity(fields);
		}
	}
}
