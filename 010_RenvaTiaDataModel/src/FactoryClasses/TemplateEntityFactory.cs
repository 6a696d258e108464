using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of TemplateEntity objects.</summary>
	[Serializable]
	public partial class TemplateEntityFactory : EntityFactoryBase2<TemplateEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new TemplateEntity(fields);
		}
	}
}
