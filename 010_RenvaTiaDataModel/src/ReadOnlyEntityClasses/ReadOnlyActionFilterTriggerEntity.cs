/*
 * Snapshots an IActionFilterTriggerEntity into get-only properties, registering itself in the
 * object map first. Its AsReadOnly methods return the same instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ActionFilterTriggerEntity.</summary>
	[Serializable]
	public partial class ReadOnlyActionFilterTriggerEntity : IActionFilterTriggerEntity
	{
		internal protected ReadOnlyActionFilterTriggerEntity(IActionFilterTriggerEntity source, IDictionary<object, object> objectMap)
		{
			// Keyed by source, so a second snapshot of the same source overwrites this entry.
			objectMap[source] = this;
			ActionID = source.ActionID;
			FilterNodeID = source.FilterNodeID;
			Direction = source.Direction;
			ComputerLimitedType = source.ComputerLimitedType;
			InternalComputerLimitedList = source.InternalComputerLimitedList;
		}

		public long ActionID { get; }
		public long FilterNodeID { get; }
		public int Direction { get; }
		public int ComputerLimitedType { get; }
		public string InternalComputerLimitedList { get; }

		public IActionFilterTriggerEntity AsReadOnly() => this;
		/// <summary>
		/// Ignores objectMap, neither reading nor adding entries.
		/// </summary>
		public IActionFilterTriggerEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
