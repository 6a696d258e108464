using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of PermissionEntity objects.</summary>
	[Serializable]
	public partial class PermissionEntityFactory : EntityFactoryBase2<PermissionEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new PermissionEntity(fields);
		}
	}
}
