using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AuditEntity objects.</summary>
	[Serializable]
	public partial class AuditEntityFactory : EntityFactoryBase2<AuditEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AuditEntity(fields);
		}
	}
}
