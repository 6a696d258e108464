/*
 * Snapshots an IActionQueueSelectionEntity by copying three ids and converting the related action
 * queue into its read-only form through the same object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ActionQueueSelectionEntity.</summary>
	[Serializable]
	public partial class ReadOnlyActionQueueSelectionEntity : IActionQueueSelectionEntity
	{
		internal protected ReadOnlyActionQueueSelectionEntity(IActionQueueSelectionEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ActionQueueSelectionID = source.ActionQueueSelectionID;
			ActionQueueID = source.ActionQueueID;
			EntityID = source.EntityID;
			// The same map is passed on, and this instance is already in it when the queue
			// conversion runs. A null ActionQueue on the source stays null.
			ActionQueue = source.ActionQueue?.AsReadOnly(objectMap);
		}

		public long ActionQueueSelectionID { get; }
		public long ActionQueueID { get; }
		public long EntityID { get; }

		public IActionQueueSelectionEntity AsReadOnly() => this;
		public IActionQueueSelectionEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IActionQueueEntity ActionQueue { get; }
	}
}
