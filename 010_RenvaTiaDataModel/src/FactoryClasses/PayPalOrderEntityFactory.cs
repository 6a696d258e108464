/*
 * Lets the ORM create a PayPalOrderEntity from an existing set of entity fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of PayPalOrderEntity objects.</summary>
	[Serializable]
	public partial class PayPalOrderEntityFactory : EntityFactoryBase2<PayPalOrderEntity>
	{
		/// <summary>
		/// Nothing is reused between calls; a fresh entity is built around the caller's fields.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new PayPalOrderEntity(fields);
		}
	}
}
