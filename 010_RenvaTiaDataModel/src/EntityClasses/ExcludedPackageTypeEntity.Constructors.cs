/*
 * Constructors for ExcludedPackageTypeEntity that pass the entity name to the base and forward an
 * optional validator or field set to InitClassEmpty.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ExcludedPackageTypeEntity
	{
		/// <summary>
		/// None of these constructors takes a key value; the other argument is null in each.
		/// </summary>
		public ExcludedPackageTypeEntity() : base("ExcludedPackageTypeEntity") { InitClassEmpty(null, null); }
		public ExcludedPackageTypeEntity(IEntityFields2 fields) : base("ExcludedPackageTypeEntity") { InitClassEmpty(null, fields); }
		public ExcludedPackageTypeEntity(IValidator validator) : base("ExcludedPackageTypeEntity") { InitClassEmpty(validator, null); }
	}
}
