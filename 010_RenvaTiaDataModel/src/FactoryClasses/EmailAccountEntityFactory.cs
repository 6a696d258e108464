using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory to create new, empty EmailAccountEntity objects.
	/// </summary>
	[Serializable()]
	public class EmailAccountEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.EmailAccountEntity>
	{
		/// <summary>
		/// Creates a new, empty EmailAccountEntity object which will use the EntityFields instance passed for its internal list of fields.
		/// </summary>
		/// <param name="fields">Existing EntityFields instance to use for the fields of the entity. </param>
		/// <returns>A new, empty EntityBase2 object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity takes the passed fields instance as its own field list, so the caller
			// should not reuse that instance for another entity; its values become this entity's
			// values.
			return new EmailAccountEntity(fields);
		}
	}
}
