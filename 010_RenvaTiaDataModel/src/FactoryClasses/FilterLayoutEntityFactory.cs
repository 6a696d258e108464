/*
 * Lets the LLBLGen runtime turn a supplied set of entity fields into a new FilterLayoutEntity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of FilterLayoutEntity objects.</summary>
	[Serializable]
	public partial class FilterLayoutEntityFactory : EntityFactoryBase2<FilterLayoutEntity>
	{
		/// <summary>
		/// The fields go straight to the constructor, unchecked, so a null argument is not caught
		/// here.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FilterLayoutEntity(fields);
		}
	}
}
