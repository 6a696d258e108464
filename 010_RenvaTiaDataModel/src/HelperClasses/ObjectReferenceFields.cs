namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ObjectReferenceEntity. 
	/// </summary>
	public class ObjectReferenceFields
	{
		/// <summary>
		/// Creates a new ObjectReferenceEntity.ObjectReferenceID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObjectReferenceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectReferenceFieldIndex.ObjectReferenceID);}}
		/// <summary>
		/// Creates a new ObjectReferenceEntity.ConsumerID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConsumerID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectReferenceFieldIndex.ConsumerID);}}
		/// <summary>
		/// Creates a new ObjectReferenceEntity.ReferenceKey field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectReferenceFieldIndex.ReferenceKey);}}
		/// <summary>
		/// Creates a new ObjectReferenceEntity.EntityID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectReferenceFieldIndex.EntityID);}}
		/// <summary>
		/// Creates a new ObjectReferenceEntity.Reason field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectReferenceFieldIndex.Reason);}}
	}
}
