/*
 * Supplies PickupScheduleHistoryEntity's constructors, which name the entity and call
 * InitClassFields rather than InitClassEmpty; the key form sets Id afterwards, once fields exist.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class PickupScheduleHistoryEntity
	{
		public PickupScheduleHistoryEntity() : base("PickupScheduleHistoryEntity") { InitClassFields(null, null); }
		public PickupScheduleHistoryEntity(IEntityFields2 fields) : base("PickupScheduleHistoryEntity") { InitClassFields(null, fields); }
		public PickupScheduleHistoryEntity(IValidator validator) : base("PickupScheduleHistoryEntity") { InitClassFields(validator, null); }
		/// <summary>
		/// Chains with a null validator.
		/// </summary>
		public PickupScheduleHistoryEntity(long id) : this(id, null) { }
		public PickupScheduleHistoryEntity(long id, IValidator validator) : base("PickupScheduleHistoryEntity") { InitClassFields(validator, null); this.Id = id; }
	}
}
