using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of FilterNodeEntity objects.</summary>
	[Serializable]
	public partial class FilterNodeEntityFactory : EntityFactoryBase2<FilterNodeEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FilterNodeEntity(fields);
		}
	}
}
