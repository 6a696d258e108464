/*
 * Supplies ClickCartProOrderEntity instances to LLBLGen. Create's only step is constructing the
 * entity from the given fields and returning it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ClickCartProOrderEntity objects.</summary>
	[Serializable]
	public partial class ClickCartProOrderEntityFactory : EntityFactoryBase2<ClickCartProOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ClickCartProOrderEntity(fields);
		}
	}
}
