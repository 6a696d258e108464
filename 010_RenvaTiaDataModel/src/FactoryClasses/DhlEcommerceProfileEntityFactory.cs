/*
 * LLBLGen factory for DhlEcommerceProfileEntity. Create hands the provided fields to the entity
 * constructor and returns the result typed as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DhlEcommerceProfileEntity objects.</summary>
	[Serializable]
	public partial class DhlEcommerceProfileEntityFactory : EntityFactoryBase2<DhlEcommerceProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DhlEcommerceProfileEntity(fields);
		}
	}
}
