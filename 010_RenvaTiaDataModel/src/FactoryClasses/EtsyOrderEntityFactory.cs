using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EtsyOrderEntity objects.</summary>
	[Serializable]
	public partial class EtsyOrderEntityFactory : EntityFactoryBase2<EtsyOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EtsyOrderEntity(fields);
		}
	}
}
