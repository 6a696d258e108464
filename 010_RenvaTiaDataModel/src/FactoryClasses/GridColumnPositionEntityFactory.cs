/*
 * Factory bound to GridColumnPositionEntity by its generic base. Create builds a new entity of
 * that type from the field set it receives.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of GridColumnPositionEntity objects.</summary>
	[Serializable]
	public partial class GridColumnPositionEntityFactory : EntityFactoryBase2<GridColumnPositionEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new GridColumnPositionEntity(fields);
		}
	}
}
