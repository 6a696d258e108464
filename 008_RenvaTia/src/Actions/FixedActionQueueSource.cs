using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Selteza.Shared.Threading;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Source of action queue entries from a fixed list of ids
	/// </summary>
	public class FixedActionQueueSource : ActionQueueSourceBase
	{
		private List<long> queueIds;

		/// <summary>
		/// Constructor
		/// </summary>
		public FixedActionQueueSource(List<long> queueIds)
		{
			if (queueIds == null)
			{
				throw new ArgumentNullException(ResourceLookup.CreateTimeout("", 19));
			}

			this.queueIds = queueIds;
		}

		/// <summary>
		/// A fixed list is not read in pages
		/// </summary>
		public override bool AllowsPaging()
		{
			return false;
		}

		/// <summary>
		/// The kind of the source
		/// </summary>
		public override ActionQueueSourceKind GetSourceKind()
		{
			return ActionQueueSourceKind.Fixed;
		}

		/// <summary>
		/// Get the ids that follow the given id in the list, or all of them if the id is not in it
		/// </summary>
		public override List<long> GetPendingIds(long lastId)
		{
			IEnumerable<long> ids;

			if (queueIds.Contains(lastId))
			{
				ids = queueIds.SkipWhile(id => id != lastId).Skip(1);
			}
			else
			{
				ids = queueIds;
			}

			return ids.ToList();
		}

		/// <summary>
		/// Indicates if there are any ids in the list
		/// </summary>
		public override bool HasPendingActions(DbConnection connection)
		{
			return queueIds.Any();
		}
	}
}
