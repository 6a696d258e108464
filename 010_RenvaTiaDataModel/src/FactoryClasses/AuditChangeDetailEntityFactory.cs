/*
 * Creates AuditChangeDetailEntity instances for LLBLGen. Create passes the incoming IEntityFields2
 * to the constructor and returns the entity typed as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AuditChangeDetailEntity objects.</summary>
	[Serializable]
	public partial class AuditChangeDetailEntityFactory : EntityFactoryBase2<AuditChangeDetailEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AuditChangeDetailEntity(fields);
		}
	}
}
