/*
 * LLBLGen factory tied by its generic base to ClickCartProOrderSearchEntity. Create turns each
 * supplied field set into a new entity of that type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ClickCartProOrderSearchEntity objects.</summary>
	[Serializable]
	public partial class ClickCartProOrderSearchEntityFactory : EntityFactoryBase2<ClickCartProOrderSearchEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ClickCartProOrderSearchEntity(fields);
		}
	}
}
