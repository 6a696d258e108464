using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of SearsOrderEntity objects.</summary>
	[Serializable]
	public partial class SearsOrderEntityFactory : EntityFactoryBase2<SearsOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new SearsOrderEntity(fields);
		}
	}
}
