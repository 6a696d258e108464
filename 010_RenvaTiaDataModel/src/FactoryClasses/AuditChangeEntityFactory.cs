/*
 * Turns a set of entity fields handed over by the LLBLGen data layer into a new AuditChangeEntity
 * object.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AuditChangeEntity objects.</summary>
	[Serializable]
	public partial class AuditChangeEntityFactory : EntityFactoryBase2<AuditChangeEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The caller's fields go into the entity's constructor, so the result carries those
			// values.
			return new AuditChangeEntity(fields);
		}
	}
}
