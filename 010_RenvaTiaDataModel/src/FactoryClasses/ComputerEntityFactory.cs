using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ComputerEntity objects.</summary>
	[Serializable]
	public partial class ComputerEntityFactory : EntityFactoryBase2<ComputerEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ComputerEntity(fields);
		}
	}
}
