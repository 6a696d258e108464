/*
 * Turns a set of entity fields supplied by the LLBLGen data layer into an EmailOutboundEntity
 * object.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EmailOutboundEntity objects.</summary>
	[Serializable]
	public partial class EmailOutboundEntityFactory : EntityFactoryBase2<EmailOutboundEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity is built from the fields passed in, so it starts out holding their
			// values.
			return new EmailOutboundEntity(fields);
		}
	}
}
