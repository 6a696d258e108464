/*
 * Constructors for FilterNodeContentDetailEntity that name the entity to the base and pass an
 * optional validator or field set on to InitClassEmpty. The key variants then set
 * FilterNodeContentID.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class FilterNodeContentDetailEntity
	{
		public FilterNodeContentDetailEntity() : base("FilterNodeContentDetailEntity") { InitClassEmpty(null, null); }
		public FilterNodeContentDetailEntity(IEntityFields2 fields) : base("FilterNodeContentDetailEntity") { InitClassEmpty(null, fields); }
		public FilterNodeContentDetailEntity(IValidator validator) : base("FilterNodeContentDetailEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// The key parameter is FilterNodeContentID. For ID 4, InitClassEmpty runs with a null
		/// validator, then FilterNodeContentID is set to 4.
		/// </summary>
		public FilterNodeContentDetailEntity(long filterNodeContentID) : this(filterNodeContentID, null) { }
		public FilterNodeContentDetailEntity(long filterNodeContentID, IValidator validator) : base("FilterNodeContentDetailEntity") { InitClassEmpty(validator, null); this.FilterNodeContentID = filterNodeContentID; }
	}
}
