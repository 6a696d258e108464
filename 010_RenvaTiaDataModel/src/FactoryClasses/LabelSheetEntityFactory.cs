using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of LabelSheetEntity objects.</summary>
	[Serializable]
	public partial class LabelSheetEntityFactory : EntityFactoryBase2<LabelSheetEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new LabelSheetEntity(fields);
		}
	}
}
