/*
 * Takes a get-only snapshot of an IActionQueueEntity after registering itself in the object map,
 * copying its identifiers, version arrays, trigger data, status and step fields. AsReadOnly on the
 * snapshot returns it unchanged.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ActionQueueEntity.</summary>
	[Serializable]
	public partial class ReadOnlyActionQueueEntity : IActionQueueEntity
	{
		internal protected ReadOnlyActionQueueEntity(IActionQueueEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ActionQueueID = source.ActionQueueID;
			// RowVersion here, and ActionVersion and QueueVersion below, are byte arrays kept
			// exactly as the source returns them; this constructor makes no copy of them.
			RowVersion = source.RowVersion;
			ActionID = source.ActionID;
			ActionName = source.ActionName;
			ActionQueueType = source.ActionQueueType;
			ActionVersion = source.ActionVersion;
			QueueVersion = source.QueueVersion;
			TriggerDate = source.TriggerDate;
			TriggerComputerID = source.TriggerComputerID;
			InternalComputerLimitedList = source.InternalComputerLimitedList;
			EntityID = source.EntityID;
			Status = source.Status;
			NextStep = source.NextStep;
			ContextLock = source.ContextLock;
			ExtraData = source.ExtraData;
			LastActiveStep = source.LastActiveStep;
			CustomEndpoint = source.CustomEndpoint;
		}

		public long ActionQueueID { get; }
		public byte[] RowVersion { get; }
		public long ActionID { get; }
		public string ActionName { get; }
		public int ActionQueueType { get; }
		public byte[] ActionVersion { get; }
		public byte[] QueueVersion { get; }
		public DateTime TriggerDate { get; }
		public long TriggerComputerID { get; }
		public string InternalComputerLimitedList { get; }
		/// <summary>
		/// EntityID is the only nullable value, so a source without one leaves it null here too.
		/// </summary>
		public System.Nullable<long> EntityID { get; }
		public int Status { get; }
		public int NextStep { get; }
		public string ContextLock { get; }
		public string ExtraData { get; }
		public string LastActiveStep { get; }
		public string CustomEndpoint { get; }

		/// <summary>
		/// Both overloads return this, so calling them never allocates or touches a map.
		/// </summary>
		public IActionQueueEntity AsReadOnly() => this;
		public IActionQueueEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
