using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of JetOrderEntity objects.</summary>
	[Serializable]
	public partial class JetOrderEntityFactory : EntityFactoryBase2<JetOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new JetOrderEntity(fields);
		}
	}
}
