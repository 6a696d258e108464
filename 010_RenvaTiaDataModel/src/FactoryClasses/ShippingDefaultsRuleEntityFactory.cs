/*
 * Creates ShippingDefaultsRuleEntity objects for LLBLGen through the generic EntityFactoryBase2
 * base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ShippingDefaultsRuleEntity objects.</summary>
	[Serializable]
	public partial class ShippingDefaultsRuleEntityFactory : EntityFactoryBase2<ShippingDefaultsRuleEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the two-argument constructor, passing the given fields and null as the second
			// argument.
			return new ShippingDefaultsRuleEntity(fields, null);
		}
	}
}
