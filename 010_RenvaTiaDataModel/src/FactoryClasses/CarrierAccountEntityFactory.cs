/*
 * Factory whose generic base binds it to CarrierAccountEntity. Create wraps the given
 * IEntityFields2 in a new entity and returns it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of CarrierAccountEntity objects.</summary>
	[Serializable]
	public partial class CarrierAccountEntityFactory : EntityFactoryBase2<CarrierAccountEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new CarrierAccountEntity(fields);
		}
	}
}
