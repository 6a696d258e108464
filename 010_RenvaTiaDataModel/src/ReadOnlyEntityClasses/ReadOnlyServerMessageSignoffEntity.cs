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
			MessageSignoffID = source.MessageSignoffID;
			MachineID = source.MachineID;
			MessageID = source.MessageID;
			ParentMessageSignoffID = source.ParentMessageSignoffID;
			SignoffDateTime = source.SignoffDateTime;
			ServerMessage = source.ServerMessage?.AsReadOnly(objectMap);
		}

		public long ServerMessageSignoffID { get; }
		public byte[] RowVersion { get; }
		public long ServerMessageID { get; }
		public long UserID { get; }
		public long ComputerID { get; }
		public DateTime Dismissed { get; }
		public long MessageSignoffID { get; }
		public byte[] MachineID { get; }
		public long MessageID { get; }
		public long ParentMessageSignoffID { get; }
		public DateTime SignoffDateTime { get; }

		public IServerMessageSignoffEntity AsReadOnly() => this;
		public IServerMessageSignoffEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IServerMessageEntity ServerMessage { get; }
	}
}
