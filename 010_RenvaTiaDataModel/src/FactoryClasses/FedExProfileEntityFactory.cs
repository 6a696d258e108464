using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of <see cref="FedExProfileEntity"/> objects.
	/// </summary>
	[Serializable()]
	public class FedExProfileEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.FedExProfileEntity>
	{
		/// <summary>
		/// Creates a new <see cref="FedExProfileEntity"/> object that uses the given fields and is not related to any other entity. To create a <see cref="FedExProfileEntity"/> which is related to another entity, it's easier to use one of the available methods on the related entity.
		/// </summary>
		/// <param name="fields">The fields object to use for the new entity</param>
		/// <returns>A new <see cref="FedExProfileEntity"/> object.</returns>
		public override IEntity2 Create(IEntityFields2 fields) { return new FedExProfileEntity(fields); }
	}
}
