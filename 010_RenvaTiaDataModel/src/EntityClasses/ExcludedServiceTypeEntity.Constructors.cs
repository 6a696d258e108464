/*
 * Constructors for ExcludedServiceTypeEntity that pass the entity name to the base and forward an
 * optional validator or field set to InitClassEmpty.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ExcludedServiceTypeEntity
	{
		/// <summary>
		/// No constructor here takes a key value; the argument not given is passed as null.
		/// </summary>
		public ExcludedServiceTypeEntity() : base("ExcludedServiceTypeEntity") { InitClassEmpty(null, null); }
		public ExcludedServiceTypeEntity(IEntityFields2 fields) : base("ExcludedServiceTypeEntity") { InitClassEmpty(null, fields); }
		public ExcludedServiceTypeEntity(IValidator validator) : base("ExcludedServiceTypeEntity") { InitClassEmpty(validator, null); }
	}
}
