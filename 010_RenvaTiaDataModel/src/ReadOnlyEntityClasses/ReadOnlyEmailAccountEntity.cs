/*
 * Takes a fixed snapshot of an email account's settings. The constructor reads the server, port,
 * credential, send-limit and polling values once from an IEmailAccountEntity source and holds them
 * in get-only properties. Because the properties have no setters, later changes to the source are
 * not reflected and the copy cannot be edited; to see newer values, a new copy has to be built.
 * The object map passed in is shared with the other read-only copies made in the same pass, and it
 * is written before any property is copied.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EmailAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEmailAccountEntity : IEmailAccountEntity
	{
		/// <summary>
		/// Because the constructor is internal protected, only this assembly and derived types can
		/// construct copies. Callers pass the source and the map that records which sources already
		/// have copies.
		/// </summary>
		internal protected ReadOnlyEmailAccountEntity(IEmailAccountEntity source, IDictionary<object, object> objectMap)
		{
			// The map is written first, keyed by the source reference. The indexer replaces any
			// earlier entry for the same source instead of throwing.
			objectMap[source] = this;
			EmailAccountID = source.EmailAccountID;
			// This stores the array reference the source returns; no new array is allocated here.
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
			// Each Limit* flag and its quantity are copied as an independent pair. Nothing here
			// ties a quantity to its flag, so a disabled limit keeps whatever number the source
			// held.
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

		public long EmailAccountID { get; }
		public byte[] RowVersion { get; }
		public string AccountName { get; }
		public string DisplayName { get; }
		public string EmailAddress { get; }
		public string IncomingServer { get; }
		public int IncomingServerType { get; }
		public int IncomingPort { get; }
		public int IncomingSecurityType { get; }
		public string IncomingUsername { get; }
		public string IncomingPassword { get; }
		public string OutgoingServer { get; }
		public int OutgoingPort { get; }
		public int OutgoingSecurityType { get; }
		public int OutgoingCredentialSource { get; }
		public string OutgoingUsername { get; }
		public string OutgoingPassword { get; }
		public bool AutoSend { get; }
		public int AutoSendMinutes { get; }
		public DateTime AutoSendLastTime { get; }
		public bool LimitMessagesPerConnection { get; }
		public int LimitMessagesPerConnectionQuantity { get; }
		public bool LimitMessagesPerHour { get; }
		public int LimitMessagesPerHourQuantity { get; }
		public bool LimitMessageInterval { get; }
		public int LimitMessageIntervalSeconds { get; }
		/// <summary>
		/// InternalOwnerID and AsyncLogonTestSequence are nullable and keep null when the source
		/// has no value.
		/// </summary>
		public long? InternalOwnerID { get; }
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

		/// <summary>
		/// The copy is read-only, so both overloads return this same instance, and the map overload
		/// ignores its argument.
		/// </summary>
		public IEmailAccountEntity AsReadOnly() => this;
		public IEmailAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
