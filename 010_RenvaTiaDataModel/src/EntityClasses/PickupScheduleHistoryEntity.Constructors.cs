using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class PickupScheduleHistoryEntity
	{
		public PickupScheduleHistoryEntity() : base("PickupScheduleHistoryEntity") { InitClassFields(null, null); }
		public PickupScheduleHistoryEntity(IEntityFields2 fields) : base("PickupScheduleHistoryEntity") { InitClassFields(null, fields); }
		public PickupScheduleHistoryEntity(IValidator validator) : base("PickupScheduleHistoryEntity") { InitClassFields(validator, null); }
		public PickupScheduleHistoryEntity(long pickupHistoryID) : this(pickupHistoryID, null) { }
		public PickupScheduleHistoryEntity(long pickupHistoryID, IValidator validator) : base("PickupScheduleHistoryEntity") { InitClassFields(validator, null); this.PickupHistoryID = pickupHistoryID; }
	}
}
