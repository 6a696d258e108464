using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EmailAccount'.</summary>
	[Serializable]
	public partial class EmailAccountEntity : CommonEntityBase, EntityInterfaces.IEmailAccountEntity
	{
		public EmailAccountEntity() : base("EmailAccountEntity") { InitClassEmpty(null, null); }
		public EmailAccountEntity(IEntityFields2 fields) : base("EmailAccountEntity") { InitClassEmpty(null, fields); }
		public EmailAccountEntity(IValidator validator) : base("EmailAccountEntity") { InitClassEmpty(validator, null); }
		public EmailAccountEntity(long accountID) : this(accountID, null) { }
		public EmailAccountEntity(long accountID, IValidator validator) : base("EmailAccountEntity") { InitClassEmpty(validator, null); this.AccountID = accountID; }

		/// <summary>Deserialization constructor.</summary>
		protected EmailAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.EmailAccountRelations Relations
		{
			get { return new RelationClasses.EmailAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EmailAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EmailAccountEntityFactory));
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
			get { return (int)EntityType.EmailAccountEntity; }
		}

		/// <summary>The EmailAccountID property of the entity EmailAccount.</summary>
		public virtual long EmailAccountID
		{
			get { return (long)GetValue((int)EmailAccountFieldIndex.AccountID, true); } set { SetValue((int)EmailAccountFieldIndex.AccountID, value); }
		}

		/// <summary>The RowVersion property of the entity EmailAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)EmailAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The AccountName property of the entity EmailAccount.</summary>
		public virtual string AccountName
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.AccountName, true); } set { SetValue((int)EmailAccountFieldIndex.AccountName, value); }
		}

		/// <summary>The DisplayName property of the entity EmailAccount.</summary>
		public virtual string DisplayName
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.DisplayName, true); } set { SetValue((int)EmailAccountFieldIndex.DisplayName, value); }
		}

		/// <summary>The EmailAddress property of the entity EmailAccount.</summary>
		public virtual string EmailAddress
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.EmailAddress, true); } set { SetValue((int)EmailAccountFieldIndex.EmailAddress, value); }
		}

		/// <summary>The IncomingServer property of the entity EmailAccount.</summary>
		public virtual string IncomingServer
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.IncomingServer, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingServer, value); }
		}

		/// <summary>The IncomingServerType property of the entity EmailAccount.</summary>
		public virtual int IncomingServerType
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.IncomingServerType, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingServerType, value); }
		}

		/// <summary>The IncomingPort property of the entity EmailAccount.</summary>
		public virtual int IncomingPort
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.IncomingPort, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingPort, value); }
		}

		/// <summary>The IncomingSecurityType property of the entity EmailAccount.</summary>
		public virtual int IncomingSecurityType
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.IncomingSecurityType, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingSecurityType, value); }
		}

		/// <summary>The IncomingUsername property of the entity EmailAccount.</summary>
		public virtual string IncomingUsername
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.IncomingUsername, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingUsername, value); }
		}

		/// <summary>The IncomingPassword property of the entity EmailAccount.</summary>
		public virtual string IncomingPassword
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.IncomingPassword, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingPassword, value); }
		}

		/// <summary>The OutgoingServer property of the entity EmailAccount.</summary>
		public virtual string OutgoingServer
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.OutgoingServer, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingServer, value); }
		}

		/// <summary>The OutgoingPort property of the entity EmailAccount.</summary>
		public virtual int OutgoingPort
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.OutgoingPort, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingPort, value); }
		}

		/// <summary>The OutgoingSecurityType property of the entity EmailAccount.</summary>
		public virtual int OutgoingSecurityType
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.OutgoingSecurityType, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingSecurityType, value); }
		}

		/// <summary>The OutgoingCredentialSource property of the entity EmailAccount.</summary>
		public virtual int OutgoingCredentialSource
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.OutgoingCredentialSource, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingCredentialSource, value); }
		}

		/// <summary>The OutgoingUsername property of the entity EmailAccount.</summary>
		public virtual string OutgoingUsername
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.OutgoingUsername, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingUsername, value); }
		}

		/// <summary>The OutgoingPassword property of the entity EmailAccount.</summary>
		public virtual string OutgoingPassword
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.OutgoingPassword, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingPassword, value); }
		}

		/// <summary>The AutoSend property of the entity EmailAccount.</summary>
		public virtual bool AutoSend
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.AutoSend, true); } set { SetValue((int)EmailAccountFieldIndex.AutoSend, value); }
		}

		/// <summary>The AutoSendMinutes property of the entity EmailAccount.</summary>
		public virtual int AutoSendMinutes
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.AutoSendMinutes, true); } set { SetValue((int)EmailAccountFieldIndex.AutoSendMinutes, value); }
		}

		/// <summary>The AutoSendLastTime property of the entity EmailAccount.</summary>
		public virtual DateTime AutoSendLastTime
		{
			get { return (DateTime)GetValue((int)EmailAccountFieldIndex.AutoSendLastTime, true); } set { SetValue((int)EmailAccountFieldIndex.AutoSendLastTime, value); }
		}

		/// <summary>The LimitMessagesPerConnection property of the entity EmailAccount.</summary>
		public virtual bool LimitMessagesPerConnection
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.LimitMessagesPerConnection, true); } set { SetValue((int)EmailAccountFieldIndex.LimitMessagesPerConnection, value); }
		}

		/// <summary>The LimitMessagesPerConnectionQuantity property of the entity EmailAccount.</summary>
		public virtual int LimitMessagesPerConnectionQuantity
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.LimitMessagesPerConnectionQuantity, true); } set { SetValue((int)EmailAccountFieldIndex.LimitMessagesPerConnectionQuantity, value); }
		}

		/// <summary>The LimitMessagesPerHour property of the entity EmailAccount.</summary>
		public virtual bool LimitMessagesPerHour
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.LimitMessagesPerHour, true); } set { SetValue((int)EmailAccountFieldIndex.LimitMessagesPerHour, value); }
		}

		/// <summary>The LimitMessagesPerHourQuantity property of the entity EmailAccount.</summary>
		public virtual int LimitMessagesPerHourQuantity
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.LimitMessagesPerHourQuantity, true); } set { SetValue((int)EmailAccountFieldIndex.LimitMessagesPerHourQuantity, value); }
		}

		/// <summary>The LimitMessageInterval property of the entity EmailAccount.</summary>
		public virtual bool LimitMessageInterval
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.LimitMessageInterval, true); } set { SetValue((int)EmailAccountFieldIndex.LimitMessageInterval, value); }
		}

		/// <summary>The LimitMessageIntervalSeconds property of the entity EmailAccount.</summary>
		public virtual int LimitMessageIntervalSeconds
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.LimitMessageIntervalSeconds, true); } set { SetValue((int)EmailAccountFieldIndex.LimitMessageIntervalSeconds, value); }
		}

		/// <summary>The InternalOwnerID property of the entity EmailAccount.</summary>
		public virtual long? InternalOwnerID
		{
			get { return (long?)GetValue((int)EmailAccountFieldIndex.InternalOwnerID, true); } set { SetValue((int)EmailAccountFieldIndex.InternalOwnerID, value); }
		}

		/// <summary>The Name property of the entity EmailAccount.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.Name, true); } set { SetValue((int)EmailAccountFieldIndex.Name, value); }
		}

		/// <summary>The SmtpPort property of the entity EmailAccount.</summary>
		public virtual string SmtpPort
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.SmtpPort, true); } set { SetValue((int)EmailAccountFieldIndex.SmtpPort, value); }
		}

		/// <summary>The POP3MessagesToDownload property of the entity EmailAccount.</summary>
		public virtual string POP3MessagesToDownload
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.POP3MessagesToDownload, true); } set { SetValue((int)EmailAccountFieldIndex.POP3MessagesToDownload, value); }
		}

		/// <summary>The AccountID property of the entity EmailAccount.</summary>
		public virtual long AccountID
		{
			get { return (long)GetValue((int)EmailAccountFieldIndex.AccountID, true); } set { SetValue((int)EmailAccountFieldIndex.AccountID, value); }
		}

		/// <summary>The SecurityID property of the entity EmailAccount.</summary>
		public virtual byte[] SecurityID
		{
			get { return (byte[])GetValue((int)EmailAccountFieldIndex.SecurityID, true); } set { SetValue((int)EmailAccountFieldIndex.SecurityID, value); }
		}

		/// <summary>The IncomingProtocol property of the entity EmailAccount.</summary>
		public virtual string IncomingProtocol
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.IncomingProtocol, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingProtocol, value); }
		}

		/// <summary>The OutgoingProtocol property of the entity EmailAccount.</summary>
		public virtual int OutgoingProtocol
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.OutgoingProtocol, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingProtocol, value); }
		}

		/// <summary>The OutgoingAuthentication property of the entity EmailAccount.</summary>
		public virtual int OutgoingAuthentication
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.OutgoingAuthentication, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingAuthentication, value); }
		}

		/// <summary>The OutgoingUsePassword property of the entity EmailAccount.</summary>
		public virtual string OutgoingUsePassword
		{
			get { return (string)GetValue((int)EmailAccountFieldIndex.OutgoingUsePassword, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingUsePassword, value); }
		}

		/// <summary>The EncryptionAlgorithm property of the entity EmailAccount.</summary>
		public virtual bool EncryptionAlgorithm
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.EncryptionAlgorithm, true); } set { SetValue((int)EmailAccountFieldIndex.EncryptionAlgorithm, value); }
		}

		/// <summary>The LastSynchronized property of the entity EmailAccount.</summary>
		public virtual int LastSynchronized
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.LastSynchronized, true); } set { SetValue((int)EmailAccountFieldIndex.LastSynchronized, value); }
		}

		/// <summary>The LastPoll property of the entity EmailAccount.</summary>
		public virtual DateTime LastPoll
		{
			get { return (DateTime)GetValue((int)EmailAccountFieldIndex.LastPoll, true); } set { SetValue((int)EmailAccountFieldIndex.LastPoll, value); }
		}

		/// <summary>The AllowResend property of the entity EmailAccount.</summary>
		public virtual bool AllowResend
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.AllowResend, true); } set { SetValue((int)EmailAccountFieldIndex.AllowResend, value); }
		}

		/// <summary>The PromptOnDelete property of the entity EmailAccount.</summary>
		public virtual int PromptOnDelete
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.PromptOnDelete, true); } set { SetValue((int)EmailAccountFieldIndex.PromptOnDelete, value); }
		}

		/// <summary>The OutgoingSslMode property of the entity EmailAccount.</summary>
		public virtual bool OutgoingSslMode
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.OutgoingSslMode, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingSslMode, value); }
		}

		/// <summary>The RemoteOnly property of the entity EmailAccount.</summary>
		public virtual int RemoteOnly
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.RemoteOnly, true); } set { SetValue((int)EmailAccountFieldIndex.RemoteOnly, value); }
		}

		/// <summary>The IncomingSslMode property of the entity EmailAccount.</summary>
		public virtual bool IncomingSslMode
		{
			get { return (bool)GetValue((int)EmailAccountFieldIndex.IncomingSslMode, true); } set { SetValue((int)EmailAccountFieldIndex.IncomingSslMode, value); }
		}

		/// <summary>The OutgoingAuthMethod property of the entity EmailAccount.</summary>
		public virtual int OutgoingAuthMethod
		{
			get { return (int)GetValue((int)EmailAccountFieldIndex.OutgoingAuthMethod, true); } set { SetValue((int)EmailAccountFieldIndex.OutgoingAuthMethod, value); }
		}

		/// <summary>The AsyncLogonTestSequence property of the entity EmailAccount.</summary>
		public virtual System.Nullable<long> AsyncLogonTestSequence
		{
			get { return (System.Nullable<long>)GetValue((int)EmailAccountFieldIndex.AsyncLogonTestSequence, true); } set { SetValue((int)EmailAccountFieldIndex.AsyncLogonTestSequence, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEmailAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEmailAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEmailAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEmailAccountEntity(this, objectMap);
		}
	}
}
