using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of YahooOrderEntity objects.</summary>
	[Serializable]
	public partial class YahooOrderEntityFactory : EntityFactoryBase2<YahooOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new YahooOrderEntity(fields);
		}
	}
}
