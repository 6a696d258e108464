using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EbayOrderEntity objects.</summary>
	[Serializable]
	public partial class EbayOrderEntityFactory : EntityFactoryBase2<EbayOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EbayOrderEntity(fields);
		}
	}
}
