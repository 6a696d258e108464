using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UpsProfileEntity objects.</summary>
	[Serializable]
	public partial class UpsProfileEntityFactory : EntityFactoryBase2<UpsProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UpsProfileEntity(fields);
		}
	}
}
