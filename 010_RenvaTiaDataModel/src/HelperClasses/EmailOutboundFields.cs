namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EmailOutboundEntity</summary>
	public class EmailOutboundFields
	{
		/// <summary>Creates a new EmailOutboundEntity.EmailOutboundID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailOutboundID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.EmailOutboundID); } }
		/// <summary>Creates a new EmailOutboundEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.RowVersion); } }
		/// <summary>Creates a new EmailOutboundEntity.ContextID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContextID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.ContextID); } }
		/// <summary>Creates a new EmailOutboundEntity.ContextType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContextType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.ContextType); } }
		/// <summary>Creates a new EmailOutboundEntity.TemplateID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.TemplateID); } }
		/// <summary>Creates a new EmailOutboundEntity.AccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.AccountID); } }
		/// <summary>Creates a new EmailOutboundEntity.Visibility field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Visibility { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.Visibility); } }
		/// <summary>Creates a new EmailOutboundEntity.FromAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.FromAddress); } }
		/// <summary>Creates a new EmailOutboundEntity.ToList field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToList { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.ToList); } }
		/// <summary>Creates a new EmailOutboundEntity.CcList field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcList { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.CcList); } }
		/// <summary>Creates a new EmailOutboundEntity.BccList field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccList { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.BccList); } }
		/// <summary>Creates a new EmailOutboundEntity.Subject field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Subject { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.Subject); } }
		/// <summary>Creates a new EmailOutboundEntity.HtmlPartResourceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HtmlPartResourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.HtmlPartResourceID); } }
		/// <summary>Creates a new EmailOutboundEntity.PlainPartResourceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlainPartResourceID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.PlainPartResourceID); } }
		/// <summary>Creates a new EmailOutboundEntity.Encoding field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Encoding { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.Encoding); } }
		/// <summary>Creates a new EmailOutboundEntity.ComposedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComposedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.ComposedDate); } }
		/// <summary>Creates a new EmailOutboundEntity.SentDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SentDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.SentDate); } }
		/// <summary>Creates a new EmailOutboundEntity.DontSendBefore field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DontSendBefore { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.DontSendBefore); } }
		/// <summary>Creates a new EmailOutboundEntity.SendStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SendStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.SendStatus); } }
		/// <summary>Creates a new EmailOutboundEntity.SendAttemptCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SendAttemptCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.SendAttemptCount); } }
		/// <summary>Creates a new EmailOutboundEntity.SendAttemptLastError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SendAttemptLastError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EmailOutboundFieldIndex.SendAttemptLastError); } }
	}
}
