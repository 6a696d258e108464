/*
 * Snapshots a server message into get-only properties. It copies the message's identity, publish
 * and expiry values, display text, targeting lists, sign-off and auto-complete settings, and its
 * body with signature. Nothing is followed into related entities, so the objectMap is written but
 * never passed on. A signoff copy reaches this class through its ServerMessage property, using the
 * same map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ServerMessageEntity.</summary>
	[Serializable]
	public partial class ReadOnlyServerMessageEntity : IServerMessageEntity
	{
		internal protected ReadOnlyServerMessageEntity(IServerMessageEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ServerMessageID = source.ServerMessageID;
			// RowVersion and MessageAggregateID keep the arrays the source returned, and no copy
			// of their contents is made here.
			RowVersion = source.RowVersion;
			Number = source.Number;
			Published = source.Published;
			Active = source.Active;
			Dismissable = source.Dismissable;
			// Expires, Actions, Stores and Shippers are strings and are copied as text, with no
			// parsing here.
			Expires = source.Expires;
			ResponseTo = source.ResponseTo;
			ResponseAction = source.ResponseAction;
			EditTo = source.EditTo;
			Image = source.Image;
			PrimaryText = source.PrimaryText;
			SecondaryText = source.SecondaryText;
			Actions = source.Actions;
			Stores = source.Stores;
			Shippers = source.Shippers;
			MessageID = source.MessageID;
			MessageAggregateID = source.MessageAggregateID;
			Created = source.Created;
			// RequireSignoff and Complete are plain bools. CompletedDateTime and the auto-complete
			// values are nullable, so an unset value stays null.
			RequireSignoff = source.RequireSignoff;
			Complete = source.Complete;
			CompletedDateTime = source.CompletedDateTime;
			AutoCompleteDays = source.AutoCompleteDays;
			AutoCompleteLevel = source.AutoCompleteLevel;
			Subject = source.Subject;
			Severity = source.Severity;
			MearsureVersion = source.MearsureVersion;
			Body = source.Body;
			BodySignature = source.BodySignature;
			BodySignatureVersion = source.BodySignatureVersion;
			// PrintableImageBase64 is copied as the stored string and is not decoded here.
			PrintableImageBase64 = source.PrintableImageBase64;
		}

		public long ServerMessageID { get; }
		public byte[] RowVersion { get; }
		public int Number { get; }
		public System.DateTime Published { get; }
		public string Active { get; }
		public bool Dismissable { get; }
		public string Expires { get; }
		public string ResponseTo { get; }
		public string ResponseAction { get; }
		public string EditTo { get; }
		public string Image { get; }
		public string PrimaryText { get; }
		public string SecondaryText { get; }
		public string Actions { get; }
		public string Stores { get; }
		public string Shippers { get; }
		public long MessageID { get; }
		public byte[] MessageAggregateID { get; }
		public DateTime Created { get; }
		public bool RequireSignoff { get; }
		public bool Complete { get; }
		public System.Nullable<DateTime> CompletedDateTime { get; }
		public System.Nullable<int> AutoCompleteDays { get; }
		public System.Nullable<int> AutoCompleteLevel { get; }
		public System.Nullable<int> Subject { get; }
		public string Severity { get; }
		public string MearsureVersion { get; }
		public string Body { get; }
		public string BodySignature { get; }
		public string BodySignatureVersion { get; }
		public string PrintableImageBase64 { get; }

		/// <summary>
		/// Both overloads return this instance, because the object cannot change and a second copy
		/// would add nothing.
		/// </summary>
		public IServerMessageEntity AsReadOnly() => this;
		public IServerMessageEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
