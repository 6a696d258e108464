using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonASINEntity objects.</summary>
	[Serializable]
	public partial class AmazonASINEntityFactory : EntityFactoryBase2<AmazonASINEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmazonASINEntity(fields);
		}
	}
}
