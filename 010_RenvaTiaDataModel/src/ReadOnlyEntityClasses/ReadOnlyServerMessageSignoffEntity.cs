/*
 * Snapshots one sign-off of a server message: the message, user and computer IDs, the dismissal
 * time, and a read-only copy of the message itself.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ServerMessageSignoffEntity.</summary>
	[Serializable]
	public partial class ReadOnlyServerMessageSignoffEntity : IServerMessageSignoffEntity
	{
		internal protected ReadOnlyServerMessageSignoffEntity(IServerMessageSignoffEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ServerMessageSignoffID = source.ServerMessageSignoffID;
			RowVersion = source.RowVersion;
			ServerMessageID = source.ServerMessageID;
			UserID = source.UserID;
			ComputerID = source.ComputerID;
			Dismissed = source.Dismissed;
			// Converted after this copy registers, through the same objectMap. A null
			// ServerMessage stays null, while ServerMessageID still carries the raw key.
			ServerMessage = source.ServerMessage?.AsReadOnly(objectMap);
		}

		public long ServerMessageSignoffID { get; }
		public byte[] RowVersion { get; }
		public long ServerMessageID { get; }
		public long UserID { get; }
		public long ComputerID { get; }
		public DateTime Dismissed { get; }

		public IServerMessageSignoffEntity AsReadOnly() => this;
		public IServerMessageSignoffEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IServerMessageEntity ServerMessage { get; }
	}
}
