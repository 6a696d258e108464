using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EmailAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEmailAccountEntity : IEmailAccountEntity
	{
		internal protected ReadOnlyEmailAccountEntity(IEmailAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			EmailAccountID = source.EmailAccountID;
			RowVersion = source.RowVersion;
			AccountName = source.AccountName;
			DisplayName = source.DisplayName;
			EmailAddress = source.EmailAddress;
			IncomingServer = source.IncomingServer;
			IncomingServerType = source.IncomingServerType;
			IncomingPort = source.IncomingPort;
			IncomingSecurityType = source.IncomingSecurityType;
			IncomingUsername = source.IncomingUsername;
			IncomingPassword = source.IncomingPassword;
			OutgoingServer = source.OutgoingServer;
			OutgoingPort = source.OutgoingPort;
			OutgoingSecurityType = source.OutgoingSecurityType;
			OutgoingCredentialSource = source.OutgoingCredentialSource;
			OutgoingUsername = source.OutgoingUsername;
			OutgoingPassword = source.OutgoingPassword;
			AutoSend = source.AutoSend;
			AutoSendMinutes = source.AutoSendMinutes;
			AutoSendLastTime = source.AutoSendLastTime;
			LimitMessagesPerConnection = source.LimitMessagesPerConnection;
			LimitMessagesPerConnectionQuantity = source.LimitMessagesPerConnectionQuantity;
			LimitMessagesPerHour = source.LimitMessagesPerHour;
			LimitMessagesPerHourQuantity = source.LimitMessagesPerHourQuantity;
			LimitMessageInterval = source.LimitMessageInterval;
			LimitMessageIntervalSeconds = source.LimitMessageIntervalSeconds;
			InternalOwnerID = source.InternalOwnerID;
			Name = source.Name;
			SmtpPort = source.SmtpPort;
			POP3MessagesToDownload = source.POP3MessagesToDownload;
			AccountID = source.AccountID;
			SecurityID = source.SecurityID;
			IncomingProtocol = source.IncomingProtocol;
			OutgoingProtocol = source.OutgoingProtocol;
			OutgoingAuthentication = source.OutgoingAuthentication;
			OutgoingUsePassword = source.OutgoingUsePassword;
			EncryptionAlgorithm = source.EncryptionAlgorithm;
			LastSynchronized = source.LastSynchronized;
			LastPoll = source.LastPoll;
			AllowResend = source.AllowResend;
			PromptOnDelete = source.PromptOnDelete;
			OutgoingSslMode = source.OutgoingSslMode;
			RemoteOnly = source.RemoteOnly;
			IncomingSslMode = source.IncomingSslMode;
			OutgoingAuthMethod = source.OutgoingAuthMethod;
			AsyncLogonTestSequence = source.AsyncLogonTestSequence;
		}

		public string EmailAccountID { get; }
		public byte[] RowVersion { get; }
		public string AccountName { get; }
		public string DisplayName { get; }
		public string EmailAddress { get; }
		public string IncomingServer { get; }
		public string IncomingServerType { get; }
		public int IncomingPort { get; }
		public string IncomingSecurityType { get; }
		public string IncomingUsername { get; }
		public int IncomingPassword { get; }
		public string OutgoingServer { get; }
		public int OutgoingPort { get; }
		public string OutgoingSecurityType { get; }
		public string OutgoingCredentialSource { get; }
		public int OutgoingUsername { get; }
		public string OutgoingPassword { get; }
		public string AutoSend { get; }
		public string AutoSendMinutes { get; }
		public string AutoSendLastTime { get; }
		public string LimitMessagesPerConnection { get; }
		public string LimitMessagesPerConnectionQuantity { get; }
		public string LimitMessagesPerHour { get; }
		public string LimitMessagesPerHourQuantity { get; }
		public string LimitMessageInterval { get; }
		public string LimitMessageIntervalSeconds { get; }
		public string InternalOwnerID { get; }
		public string Name { get; }
		public string SmtpPort { get; }
		public string POP3MessagesToDownload { get; }
		public long AccountID { get; }
		public byte[] SecurityID { get; }
		public string IncomingProtocol { get; }
		public int OutgoingProtocol { get; }
		public int OutgoingAuthentication { get; }
		public string OutgoingUsePassword { get; }
		public bool EncryptionAlgorithm { get; }
		public int LastSynchronized { get; }
		public DateTime LastPoll { get; }
		public bool AllowResend { get; }
		public int PromptOnDelete { get; }
		public bool OutgoingSslMode { get; }
		public int RemoteOnly { get; }
		public bool IncomingSslMode { get; }
		public int OutgoingAuthMethod { get; }
		public System.Nullable<long> AsyncLogonTestSequence { get; }

		public IEmailAccountEntity AsReadOnly() => this;
		public IEmailAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
