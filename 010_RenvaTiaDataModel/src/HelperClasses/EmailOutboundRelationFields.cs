namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EmailOutboundRelationEntity</summary>
	public class EmailOutboundRelationFields
	{
		/// <summary>Creates a new EmailOutboundRelationEntity.EmailOutboundRelationID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailOutboundRelationID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundRelationFieldIndex.EmailOutboundRelationID); } }
		/// <summary>Creates a new EmailOutboundRelationEntity.EmailOutboundID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailOutboundID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundRelationFieldIndex.EmailOutboundID); } }
		/// <summary>Creates a new EmailOutboundRelationEntity.EntityID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundRelationFieldIndex.EntityID); } }
		/// <summary>Creates a new EmailOutboundRelationEntity.RelationType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelationType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundRelationFieldIndex.RelationType); } }
	}
}
