/*
 * Creates PayPalStoreEntity objects from entity fields when the LLBLGen runtime requests them.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of PayPalStoreEntity objects.</summary>
	[Serializable]
	public partial class PayPalStoreEntityFactory : EntityFactoryBase2<PayPalStoreEntity>
	{
		/// <summary>
		/// The fields object passes straight through, and no null check is made here.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new PayPalStoreEntity(fields);
		}
	}
}
