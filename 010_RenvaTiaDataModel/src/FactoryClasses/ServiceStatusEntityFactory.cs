using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty ServiceStatusEntity objects.</summary>
	[Serializable()]
	public partial class ServiceStatusEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ServiceStatusEntity>
	{
		/// <summary>Creates new entities of the type which is associated with this factory. Implementation is left to the concrete factory</summary>
		/// <param name="fields">Fields object to use for overriding default field list. Is allowed to be null in which case no override will be applied.</param>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ServiceStatusEntity(fields);		
		}
	}
}
