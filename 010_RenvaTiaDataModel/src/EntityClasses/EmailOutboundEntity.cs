using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EmailOutbound'.</summary>
	[Serializable]
	public partial class EmailOutboundEntity : CommonEntityBase, EntityInterfaces.IEmailOutboundEntity
	{
		public EmailOutboundEntity() : base("EmailOutboundEntity") { InitClassEmpty(null, null); }
		public EmailOutboundEntity(IEntityFields2 fields) : base("EmailOutboundEntity") { InitClassEmpty(null, fields); }
		public EmailOutboundEntity(IValidator validator) : base("EmailOutboundEntity") { InitClassEmpty(validator, null); }
		public EmailOutboundEntity(long emailOutboundID) : this(emailOutboundID, null) { }
		public EmailOutboundEntity(long emailOutboundID, IValidator validator) : base("EmailOutboundEntity") { InitClassEmpty(validator, null); this.EmailOutboundID = emailOutboundID; }

		/// <summary>Deserialization constructor.</summary>
		protected EmailOutboundEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.EmailOutboundRelations Relations
		{
			get { return new RelationClasses.EmailOutboundRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EmailOutboundRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EmailOutboundEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.EmailOutboundEntity; }
		}

		/// <summary>The EmailOutboundID property of the entity EmailOutbound.</summary>
		public virtual long EmailOutboundID
		{
			get { return (long)GetValue((int)EmailOutboundFieldIndex.EmailOutboundID, true); } set { SetValue((int)EmailOutboundFieldIndex.EmailOutboundID, value); }
		}

		/// <summary>The RowVersion property of the entity EmailOutbound.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)EmailOutboundFieldIndex.RowVersion, true); }
		}

		/// <summary>The ContextID property of the entity EmailOutbound.</summary>
		public virtual long? ContextID
		{
			get { return (long?)GetValue((int)EmailOutboundFieldIndex.ContextID, true); } set { SetValue((int)EmailOutboundFieldIndex.ContextID, value); }
		}

		/// <summary>The ContextType property of the entity EmailOutbound.</summary>
		public virtual int? ContextType
		{
			get { return (int?)GetValue((int)EmailOutboundFieldIndex.ContextType, true); } set { SetValue((int)EmailOutboundFieldIndex.ContextType, value); }
		}

		/// <summary>The TemplateID property of the entity EmailOutbound.</summary>
		public virtual long? TemplateID
		{
			get { return (long?)GetValue((int)EmailOutboundFieldIndex.TemplateID, true); } set { SetValue((int)EmailOutboundFieldIndex.TemplateID, value); }
		}

		/// <summary>The AccountID property of the entity EmailOutbound.</summary>
		public virtual long AccountID
		{
			get { return (long)GetValue((int)EmailOutboundFieldIndex.AccountID, true); } set { SetValue((int)EmailOutboundFieldIndex.AccountID, value); }
		}

		/// <summary>The Visibility property of the entity EmailOutbound.</summary>
		public virtual int Visibility
		{
			get { return (int)GetValue((int)EmailOutboundFieldIndex.Visibility, true); } set { SetValue((int)EmailOutboundFieldIndex.Visibility, value); }
		}

		/// <summary>The FromAddress property of the entity EmailOutbound.</summary>
		public virtual string FromAddress
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.FromAddress, true); } set { SetValue((int)EmailOutboundFieldIndex.FromAddress, value); }
		}

		/// <summary>The ToList property of the entity EmailOutbound.</summary>
		public virtual string ToList
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.ToList, true); } set { SetValue((int)EmailOutboundFieldIndex.ToList, value); }
		}

		/// <summary>The CcList property of the entity EmailOutbound.</summary>
		public virtual string CcList
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.CcList, true); } set { SetValue((int)EmailOutboundFieldIndex.CcList, value); }
		}

		/// <summary>The BccList property of the entity EmailOutbound.</summary>
		public virtual string BccList
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.BccList, true); } set { SetValue((int)EmailOutboundFieldIndex.BccList, value); }
		}

		/// <summary>The Subject property of the entity EmailOutbound.</summary>
		public virtual string Subject
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.Subject, true); } set { SetValue((int)EmailOutboundFieldIndex.Subject, value); }
		}

		/// <summary>The HtmlPartResourceID property of the entity EmailOutbound.</summary>
		public virtual System.Nullable<long> HtmlPartResourceID
		{
			get { return (System.Nullable<long>)GetValue((int)EmailOutboundFieldIndex.HtmlPartResourceID, true); } set { SetValue((int)EmailOutboundFieldIndex.HtmlPartResourceID, value); }
		}

		/// <summary>The PlainPartResourceID property of the entity EmailOutbound.</summary>
		public virtual long PlainPartResourceID
		{
			get { return (long)GetValue((int)EmailOutboundFieldIndex.PlainPartResourceID, true); } set { SetValue((int)EmailOutboundFieldIndex.PlainPartResourceID, value); }
		}

		/// <summary>The Encoding property of the entity EmailOutbound.</summary>
		public virtual string Encoding
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.Encoding, true); } set { SetValue((int)EmailOutboundFieldIndex.Encoding, value); }
		}

		/// <summary>The ComposedDate property of the entity EmailOutbound.</summary>
		public virtual DateTime ComposedDate
		{
			get { return (DateTime)GetValue((int)EmailOutboundFieldIndex.ComposedDate, true); } set { SetValue((int)EmailOutboundFieldIndex.ComposedDate, value); }
		}

		/// <summary>The SentDate property of the entity EmailOutbound.</summary>
		public virtual DateTime? SentDate
		{
			get { return (DateTime?)GetValue((int)EmailOutboundFieldIndex.SentDate, true); } set { SetValue((int)EmailOutboundFieldIndex.SentDate, value); }
		}

		/// <summary>The DontSendBefore property of the entity EmailOutbound.</summary>
		public virtual DateTime? DontSendBefore
		{
			get { return (DateTime?)GetValue((int)EmailOutboundFieldIndex.DontSendBefore, true); } set { SetValue((int)EmailOutboundFieldIndex.DontSendBefore, value); }
		}

		/// <summary>The SendStatus property of the entity EmailOutbound.</summary>
		public virtual int SendStatus
		{
			get { return (int)GetValue((int)EmailOutboundFieldIndex.SendStatus, true); } set { SetValue((int)EmailOutboundFieldIndex.SendStatus, value); }
		}

		/// <summary>The SendAttemptCount property of the entity EmailOutbound.</summary>
		public virtual int SendAttemptCount
		{
			get { return (int)GetValue((int)EmailOutboundFieldIndex.SendAttemptCount, true); } set { SetValue((int)EmailOutboundFieldIndex.SendAttemptCount, value); }
		}

		/// <summary>The SendAttemptLastError property of the entity EmailOutbound.</summary>
		public virtual string SendAttemptLastError
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.SendAttemptLastError, true); } set { SetValue((int)EmailOutboundFieldIndex.SendAttemptLastError, value); }
		}

		/// <summary>The RelatedObjectID property of the entity EmailOutbound.</summary>
		public virtual string RelatedObjectID
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.RelatedObjectID, true); } set { SetValue((int)EmailOutboundFieldIndex.RelatedObjectID, value); }
		}

		/// <summary>The RelationType property of the entity EmailOutbound.</summary>
		public virtual string RelationType
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.RelationType, true); } set { SetValue((int)EmailOutboundFieldIndex.RelationType, value); }
		}

		/// <summary>The Sent property of the entity EmailOutbound.</summary>
		public virtual DateTime Sent
		{
			get { return (DateTime)GetValue((int)EmailOutboundFieldIndex.Sent, true); } set { SetValue((int)EmailOutboundFieldIndex.Sent, value); }
		}

		/// <summary>The SaveSent property of the entity EmailOutbound.</summary>
		public virtual string SaveSent
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.SaveSent, true); } set { SetValue((int)EmailOutboundFieldIndex.SaveSent, value); }
		}

		/// <summary>The AlwaysSendBcc property of the entity EmailOutbound.</summary>
		public virtual string AlwaysSendBcc
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.AlwaysSendBcc, true); } set { SetValue((int)EmailOutboundFieldIndex.AlwaysSendBcc, value); }
		}

		/// <summary>The VisibleTo property of the entity EmailOutbound.</summary>
		public virtual string VisibleTo
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.VisibleTo, true); } set { SetValue((int)EmailOutboundFieldIndex.VisibleTo, value); }
		}

		/// <summary>The ComputerLimitedTo property of the entity EmailOutbound.</summary>
		public virtual string ComputerLimitedTo
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.ComputerLimitedTo, true); } set { SetValue((int)EmailOutboundFieldIndex.ComputerLimitedTo, value); }
		}

		/// <summary>The UserLimitedTo property of the entity EmailOutbound.</summary>
		public virtual string UserLimitedTo
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.UserLimitedTo, true); } set { SetValue((int)EmailOutboundFieldIndex.UserLimitedTo, value); }
		}

		/// <summary>The AttachmentGroupID property of the entity EmailOutbound.</summary>
		public virtual string AttachmentGroupID
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.AttachmentGroupID, true); } set { SetValue((int)EmailOutboundFieldIndex.AttachmentGroupID, value); }
		}

		/// <summary>The CombinedTemplateGroupID property of the entity EmailOutbound.</summary>
		public virtual string CombinedTemplateGroupID
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.CombinedTemplateGroupID, true); } set { SetValue((int)EmailOutboundFieldIndex.CombinedTemplateGroupID, value); }
		}

		/// <summary>The Encrypt property of the entity EmailOutbound.</summary>
		public virtual string Encrypt
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.Encrypt, true); } set { SetValue((int)EmailOutboundFieldIndex.Encrypt, value); }
		}

		/// <summary>The EncryptionPassword property of the entity EmailOutbound.</summary>
		public virtual string EncryptionPassword
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.EncryptionPassword, true); } set { SetValue((int)EmailOutboundFieldIndex.EncryptionPassword, value); }
		}

		/// <summary>The PlaceholderContextStoreID property of the entity EmailOutbound.</summary>
		public virtual string PlaceholderContextStoreID
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.PlaceholderContextStoreID, true); } set { SetValue((int)EmailOutboundFieldIndex.PlaceholderContextStoreID, value); }
		}

		/// <summary>The ErrorMessage property of the entity EmailOutbound.</summary>
		public virtual string ErrorMessage
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.ErrorMessage, true); } set { SetValue((int)EmailOutboundFieldIndex.ErrorMessage, value); }
		}

		/// <summary>The HtmlText property of the entity EmailOutbound.</summary>
		public virtual byte[] HtmlText
		{
			get { return (byte[])GetValue((int)EmailOutboundFieldIndex.HtmlText, true); } set { SetValue((int)EmailOutboundFieldIndex.HtmlText, value); }
		}

		/// <summary>The ComputerID property of the entity EmailOutbound.</summary>
		public virtual System.Nullable<long> ComputerID
		{
			get { return (System.Nullable<long>)GetValue((int)EmailOutboundFieldIndex.ComputerID, true); } set { SetValue((int)EmailOutboundFieldIndex.ComputerID, value); }
		}

		/// <summary>The ObjectReferenceID property of the entity EmailOutbound.</summary>
		public virtual System.Nullable<int> ObjectReferenceID
		{
			get { return (System.Nullable<int>)GetValue((int)EmailOutboundFieldIndex.ObjectReferenceID, true); } set { SetValue((int)EmailOutboundFieldIndex.ObjectReferenceID, value); }
		}

		/// <summary>The OriginalObjectReferenceID property of the entity EmailOutbound.</summary>
		public virtual System.Nullable<long> OriginalObjectReferenceID
		{
			get { return (System.Nullable<long>)GetValue((int)EmailOutboundFieldIndex.OriginalObjectReferenceID, true); } set { SetValue((int)EmailOutboundFieldIndex.OriginalObjectReferenceID, value); }
		}

		/// <summary>The ForwardedFrom property of the entity EmailOutbound.</summary>
		public virtual long ForwardedFrom
		{
			get { return (long)GetValue((int)EmailOutboundFieldIndex.ForwardedFrom, true); } set { SetValue((int)EmailOutboundFieldIndex.ForwardedFrom, value); }
		}

		/// <summary>The ToAddresses property of the entity EmailOutbound.</summary>
		public virtual string ToAddresses
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.ToAddresses, true); } set { SetValue((int)EmailOutboundFieldIndex.ToAddresses, value); }
		}

		/// <summary>The CcAddresses property of the entity EmailOutbound.</summary>
		public virtual string CcAddresses
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.CcAddresses, true); } set { SetValue((int)EmailOutboundFieldIndex.CcAddresses, value); }
		}

		/// <summary>The BccAddresses property of the entity EmailOutbound.</summary>
		public virtual string BccAddresses
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.BccAddresses, true); } set { SetValue((int)EmailOutboundFieldIndex.BccAddresses, value); }
		}

		/// <summary>The OriginalEmailOutboundID property of the entity EmailOutbound.</summary>
		public virtual System.Nullable<long> OriginalEmailOutboundID
		{
			get { return (System.Nullable<long>)GetValue((int)EmailOutboundFieldIndex.OriginalEmailOutboundID, true); } set { SetValue((int)EmailOutboundFieldIndex.OriginalEmailOutboundID, value); }
		}

		/// <summary>The OriginalCustomerID property of the entity EmailOutbound.</summary>
		public virtual long OriginalCustomerID
		{
			get { return (long)GetValue((int)EmailOutboundFieldIndex.OriginalCustomerID, true); } set { SetValue((int)EmailOutboundFieldIndex.OriginalCustomerID, value); }
		}

		/// <summary>The OriginalStoreEmailUsed property of the entity EmailOutbound.</summary>
		public virtual string OriginalStoreEmailUsed
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.OriginalStoreEmailUsed, true); } set { SetValue((int)EmailOutboundFieldIndex.OriginalStoreEmailUsed, value); }
		}

		/// <summary>The Queued property of the entity EmailOutbound.</summary>
		public virtual DateTime Queued
		{
			get { return (DateTime)GetValue((int)EmailOutboundFieldIndex.Queued, true); } set { SetValue((int)EmailOutboundFieldIndex.Queued, value); }
		}

		/// <summary>The SendDate property of the entity EmailOutbound.</summary>
		public virtual System.Nullable<DateTime> SendDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)EmailOutboundFieldIndex.SendDate, true); } set { SetValue((int)EmailOutboundFieldIndex.SendDate, value); }
		}

		/// <summary>The SendAttempts property of the entity EmailOutbound.</summary>
		public virtual int SendAttempts
		{
			get { return (int)GetValue((int)EmailOutboundFieldIndex.SendAttempts, true); } set { SetValue((int)EmailOutboundFieldIndex.SendAttempts, value); }
		}

		/// <summary>The MaxSendAttempts property of the entity EmailOutbound.</summary>
		public virtual int MaxSendAttempts
		{
			get { return (int)GetValue((int)EmailOutboundFieldIndex.MaxSendAttempts, true); } set { SetValue((int)EmailOutboundFieldIndex.MaxSendAttempts, value); }
		}

		/// <summary>The SendAttemptErrors property of the entity EmailOutbound.</summary>
		public virtual string SendAttemptErrors
		{
			get { return (string)GetValue((int)EmailOutboundFieldIndex.SendAttemptErrors, true); } set { SetValue((int)EmailOutboundFieldIndex.SendAttemptErrors, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEmailOutboundEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEmailOutboundEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEmailOutboundEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEmailOutboundEntity(this, objectMap);
		}
	}
}
