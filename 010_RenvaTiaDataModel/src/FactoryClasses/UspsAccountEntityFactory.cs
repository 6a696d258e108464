/*
 * Produces UspsAccountEntity objects from entity fields on request from the ORM runtime.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UspsAccountEntity objects.</summary>
	[Serializable]
	public partial class UspsAccountEntityFactory : EntityFactoryBase2<UspsAccountEntity>
	{
		/// <summary>
		/// No validation occurs here; every call constructs a fresh entity from the given fields.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UspsAccountEntity(fields);
		}
	}
}
