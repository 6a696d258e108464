using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of FilterEntity objects.</summary>
	[Serializable]
	public partial class FilterEntityFactory : EntityFactoryBase2<FilterEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FilterEntity(fields);
		}
	}
}
