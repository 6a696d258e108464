/*
 * Freezes an outbound email record. The constructor copies addressing, content references,
 * scheduling, send-attempt and relation values from an IEmailOutboundEntity source into get-only
 * properties. Nothing in this type follows links to other entities, so the object map is only
 * written here, never consulted, and the copy stands alone once built. Both AsReadOnly overloads
 * hand back the same instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EmailOutboundEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEmailOutboundEntity : IEmailOutboundEntity
	{
		/// <summary>
		/// The map must be non-null and is shared across one copying pass. This constructor adds
		/// exactly one entry to it, keyed by the source.
		/// </summary>
		internal protected ReadOnlyEmailOutboundEntity(IEmailOutboundEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			EmailOutboundID = source.EmailOutboundID;
			// RowVersion, and HtmlText further down, hold whatever array the source returns; these
			// assignments do not allocate new arrays.
			RowVersion = source.RowVersion;
			ContextID = source.ContextID;
			ContextType = source.ContextType;
			TemplateID = source.TemplateID;
			AccountID = source.AccountID;
			Visibility = source.Visibility;
			FromAddress = source.FromAddress;
			ToList = source.ToList;
			CcList = source.CcList;
			BccList = source.BccList;
			Subject = source.Subject;
			HtmlPartResourceID = source.HtmlPartResourceID;
			PlainPartResourceID = source.PlainPartResourceID;
			Encoding = source.Encoding;
			// ComposedDate is a plain DateTime, while SentDate and DontSendBefore are nullable. An
			// unsent or unscheduled message therefore keeps null in those two rather than a
			// default date.
			ComposedDate = source.ComposedDate;
			SentDate = source.SentDate;
			DontSendBefore = source.DontSendBefore;
			SendStatus = source.SendStatus;
			// SendAttemptCount and SendAttempts are both copied, as are SendAttemptLastError and
			// SendAttemptErrors. The code keeps each pair separately and does not reconcile them.
			SendAttemptCount = source.SendAttemptCount;
			SendAttemptLastError = source.SendAttemptLastError;
			RelatedObjectID = source.RelatedObjectID;
			RelationType = source.RelationType;
			Sent = source.Sent;
			SaveSent = source.SaveSent;
			AlwaysSendBcc = source.AlwaysSendBcc;
			VisibleTo = source.VisibleTo;
			ComputerLimitedTo = source.ComputerLimitedTo;
			UserLimitedTo = source.UserLimitedTo;
			AttachmentGroupID = source.AttachmentGroupID;
			CombinedTemplateGroupID = source.CombinedTemplateGroupID;
			Encrypt = source.Encrypt;
			EncryptionPassword = source.EncryptionPassword;
			PlaceholderContextStoreID = source.PlaceholderContextStoreID;
			ErrorMessage = source.ErrorMessage;
			HtmlText = source.HtmlText;
			ComputerID = source.ComputerID;
			ObjectReferenceID = source.ObjectReferenceID;
			OriginalObjectReferenceID = source.OriginalObjectReferenceID;
			ForwardedFrom = source.ForwardedFrom;
			ToAddresses = source.ToAddresses;
			CcAddresses = source.CcAddresses;
			BccAddresses = source.BccAddresses;
			OriginalEmailOutboundID = source.OriginalEmailOutboundID;
			OriginalCustomerID = source.OriginalCustomerID;
			OriginalStoreEmailUsed = source.OriginalStoreEmailUsed;
			Queued = source.Queued;
			SendDate = source.SendDate;
			SendAttempts = source.SendAttempts;
			MaxSendAttempts = source.MaxSendAttempts;
			SendAttemptErrors = source.SendAttemptErrors;
		}

		public long EmailOutboundID { get; }
		public byte[] RowVersion { get; }
		/// <summary>
		/// ContextID, ContextType and TemplateID are nullable. Each keeps null when the source has
		/// no value, rather than becoming zero.
		/// </summary>
		public long? ContextID { get; }
		public int? ContextType { get; }
		public long? TemplateID { get; }
		public long AccountID { get; }
		public int Visibility { get; }
		public string FromAddress { get; }
		public string ToList { get; }
		public string CcList { get; }
		public string BccList { get; }
		public string Subject { get; }
		public System.Nullable<long> HtmlPartResourceID { get; }
		public long PlainPartResourceID { get; }
		public string Encoding { get; }
		public DateTime ComposedDate { get; }
		public DateTime? SentDate { get; }
		public DateTime? DontSendBefore { get; }
		public int SendStatus { get; }
		public int SendAttemptCount { get; }
		public string SendAttemptLastError { get; }
		public string RelatedObjectID { get; }
		public string RelationType { get; }
		public DateTime Sent { get; }
		public string SaveSent { get; }
		public string AlwaysSendBcc { get; }
		public string VisibleTo { get; }
		public string ComputerLimitedTo { get; }
		public string UserLimitedTo { get; }
		public string AttachmentGroupID { get; }
		public string CombinedTemplateGroupID { get; }
		public string Encrypt { get; }
		public string EncryptionPassword { get; }
		public string PlaceholderContextStoreID { get; }
		public string ErrorMessage { get; }
		public byte[] HtmlText { get; }
		public System.Nullable<long> ComputerID { get; }
		public System.Nullable<int> ObjectReferenceID { get; }
		public System.Nullable<long> OriginalObjectReferenceID { get; }
		public long ForwardedFrom { get; }
		public string ToAddresses { get; }
		public string CcAddresses { get; }
		public string BccAddresses { get; }
		public System.Nullable<long> OriginalEmailOutboundID { get; }
		public long OriginalCustomerID { get; }
		public string OriginalStoreEmailUsed { get; }
		public DateTime Queued { get; }
		public System.Nullable<DateTime> SendDate { get; }
		/// <summary>
		/// SendAttempts and MaxSendAttempts are copied as they are; nothing here compares one with
		/// the other.
		/// </summary>
		public int SendAttempts { get; }
		public int MaxSendAttempts { get; }
		public string SendAttemptErrors { get; }

		/// <summary>
		/// Returns this because the copy cannot change. The map overload leaves the map untouched.
		/// </summary>
		public IEmailOutboundEntity AsReadOnly() => this;
		public IEmailOutboundEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
