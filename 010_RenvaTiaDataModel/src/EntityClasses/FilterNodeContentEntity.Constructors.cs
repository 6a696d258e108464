/*
 * Constructors for FilterNodeContentEntity that pass the entity name to the base and forward an
 * optional validator or field set to InitClassEmpty. The key variants then assign
 * FilterNodeContentID.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class FilterNodeContentEntity
	{
		public FilterNodeContentEntity() : base("FilterNodeContentEntity") { InitClassEmpty(null, null); }
		public FilterNodeContentEntity(IEntityFields2 fields) : base("FilterNodeContentEntity") { InitClassEmpty(null, fields); }
		public FilterNodeContentEntity(IValidator validator) : base("FilterNodeContentEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 6, initialization runs before FilterNodeContentID
		/// is set to 6.
		/// </summary>
		public FilterNodeContentEntity(long filterNodeContentID) : this(filterNodeContentID, null) { }
		public FilterNodeContentEntity(long filterNodeContentID, IValidator validator) : base("FilterNodeContentEntity") { InitClassEmpty(validator, null); this.FilterNodeContentID = filterNodeContentID; }
	}
}
