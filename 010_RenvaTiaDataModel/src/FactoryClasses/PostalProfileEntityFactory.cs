#pragma warning disable
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class to produce instances of the the 'PostalProfile' entity type.</summary>
	[Serializable]
	public class PostalProfileEntityFactory : EntityFactoryBase2<PostalProfileEntity>
	{
		/// <summary>Creates a new PostalProfileEntity instance using the passed in fields</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new PostalProfileEntity(fields);
		}
	}
}
