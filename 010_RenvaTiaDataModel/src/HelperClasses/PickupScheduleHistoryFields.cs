namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity PickupScheduleHistoryEntity</summary>
	public class PickupScheduleHistoryFields
	{
		/// <summary>Creates a new PickupScheduleHistoryFields class</summary>
		public PickupScheduleHistoryFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field Id. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.Id); }}
		/// <summary>Gets the EntityField2 object for the field PickupId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickupId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.PickupId); }}
		/// <summary>Gets the EntityField2 object for the field CarrierId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CarrierId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.CarrierId); }}
		/// <summary>Gets the EntityField2 object for the field ConfirmationNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfirmationNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.ConfirmationNumber); }}
		/// <summary>Gets the EntityField2 object for the field ContactName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.ContactName); }}
		/// <summary>Gets the EntityField2 object for the field ContactEmail. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.ContactEmail); }}
		/// <summary>Gets the EntityField2 object for the field ContactPhone. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.ContactPhone); }}
		/// <summary>Gets the EntityField2 object for the field PickupWindowStart. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickupWindowStart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.PickupWindowStart); }}
		/// <summary>Gets the EntityField2 object for the field PickupWindowEnd. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickupWindowEnd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.PickupWindowEnd); }}
		/// <summary>Gets the EntityField2 object for the field PickupWindows. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickupWindows { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.PickupWindows); }}
		/// <summary>Gets the EntityField2 object for the field AddressName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressName); }}
		/// <summary>Gets the EntityField2 object for the field AddressCompany. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressCompany); }}
		/// <summary>Gets the EntityField2 object for the field AddressStreet1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressStreet1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressStreet1); }}
		/// <summary>Gets the EntityField2 object for the field AddressStreet2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressStreet2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressStreet2); }}
		/// <summary>Gets the EntityField2 object for the field AddressStreet3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressStreet3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressStreet3); }}
		/// <summary>Gets the EntityField2 object for the field AddressCity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressCity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressCity); }}
		/// <summary>Gets the EntityField2 object for the field AddressStateProvCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressStateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressStateProvCode); }}
		/// <summary>Gets the EntityField2 object for the field AddressPostalCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressPostalCode); }}
		/// <summary>Gets the EntityField2 object for the field AddressCountryCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressCountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressCountryCode); }}
		/// <summary>Gets the EntityField2 object for the field AddressPhone. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressPhone); }}
		/// <summary>Gets the EntityField2 object for the field AddressEmail. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.AddressEmail); }}
		/// <summary>Gets the EntityField2 object for the field PickupCreatedAt. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickupCreatedAt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.PickupCreatedAt); }}
		/// <summary>Gets the EntityField2 object for the field PickupCanceledAt. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickupCanceledAt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.PickupCanceledAt); }}
		/// <summary>Gets the EntityField2 object for the field LabelIds. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelIds { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PickupScheduleHistoryFieldIndex.LabelIds); }}
	}
}
