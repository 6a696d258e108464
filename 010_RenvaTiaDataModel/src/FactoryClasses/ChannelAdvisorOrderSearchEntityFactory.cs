using System;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the type ChannelAdvisorOrderSearchEntity</summary>
	[Serializable]
	public class ChannelAdvisorOrderSearchEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ChannelAdvisorOrderSearchEntity>
	{
		/// <summary>Creates a new, empty entity of the type 'ChannelAdvisorOrderSearch'.</summary>
		/// <param name="fields">Optional fields object to use for the new entity. When not specified, the fields will be created with the static meta-data object reference from within the target entity type.</param>
		/// <returns>A new, empty RenvaTia.Data.Model.EntityClasses.ChannelAdvisorOrderSearchEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ChannelAdvisorOrderSearchEntity(fields);
		}
	}
}
