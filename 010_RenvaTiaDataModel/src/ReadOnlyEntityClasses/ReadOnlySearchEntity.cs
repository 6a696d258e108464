/*
 * Snapshots a search record: its start and ping times and the filter node, user and computer IDs
 * it holds.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a SearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlySearchEntity : ISearchEntity
	{
		internal protected ReadOnlySearchEntity(ISearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			SearchID = source.SearchID;
			Started = source.Started;
			// Started and Pinged are value types copied once, so this snapshot keeps the times as
			// they were when it was built, even if the source changes later.
			Pinged = source.Pinged;
			FilterNodeID = source.FilterNodeID;
			UserID = source.UserID;
			ComputerID = source.ComputerID;
		}

		public long SearchID { get; }
		public DateTime Started { get; }
		public DateTime Pinged { get; }
		public long FilterNodeID { get; }
		public long UserID { get; }
		public long ComputerID { get; }

		public ISearchEntity AsReadOnly() => this;
		public ISearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
