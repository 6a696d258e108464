using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances of the type 'InsurancePolicyEntity'</summary>
	[Serializable]
	public partial class InsurancePolicyEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.InsurancePolicyEntity>
	{		
		/// <summary>Creates a new entity instance using the datarow specified to populate its fields.</summary>
		/// <returns>Entity instance with fields set based on the datarow specified.</returns>
		/// <param name="fields">The fields.</param>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new InsurancePolicyEntity(fields);
		}
	}
}
