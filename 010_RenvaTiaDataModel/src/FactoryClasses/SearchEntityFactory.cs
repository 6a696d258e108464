using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of SearchEntity objects.</summary>
	[Serializable]
	public partial class SearchEntityFactory : EntityFactoryBase2<SearchEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new SearchEntity(fields);
		}
	}
}
