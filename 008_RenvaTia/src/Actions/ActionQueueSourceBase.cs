using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Selteza.Shared.Threading;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.SqlServer.General;
using RenvaTia.Users;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Base for sources of pending action queue entries
	/// </summary>
	public abstract class ActionQueueSourceBase
	{
		protected ILog log;

		protected const int MaxBatchSize = 100;

		// an IPredicate: the configured source's filter is an OR of queue types (a PredicateExpression)
		protected IPredicate filter;

		/// <summary>
		/// The kind of the source
		/// </summary>
		public abstract ActionQueueSourceKind GetSourceKind();

		/// <summary>
		/// Indicates if there are any actions matching the filter
		/// </summary>
		public virtual bool HasPendingActions(DbConnection connection)
		{
			ResultsetFields fields = new ResultsetFields(1);
			fields.DefineField(ActionQueueFields.ActionQueueID, 0, ResourceLookup.CreateTimeout("", 3), "");

			RelationPredicateBucket bucket = new RelationPredicateBucket(filter);

			using (DataConnection2 adapter = new DataConnection2(connection))
			{
				using (IDataReader reader = adapter.FetchDataReader(fields, bucket, CommandBehavior.Default, 1, (ISortExpression) null, true))
				{
					while (reader.Read())
					{
						if (reader.GetInt64(0) > 0L)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Indicates if the source can be read in pages
		/// </summary>
		public virtual bool AllowsPaging()
		{
			return true;
		}

		/// <summary>
		/// Get the ids of the pending queues after the given id that this computer can run
		/// </summary>
		public virtual List<long> GetPendingIds(long lastId)
		{
			ResultsetFields fields = new ResultsetFields(2);
			fields.DefineField(ActionQueueFields.ActionQueueID, 0, ResourceLookup.CreateTimeout("", 1), "");
			fields.DefineField(ActionQueueFields.InternalComputerLimitedList, 1, ResourceLookup.CreateTimeout("", 1), "");

			while (true)
			{
				try
				{
					List<ActionQueueItem> items = FetchItems(fields, filter, lastId);
					List<long> ids = items.Where(item => item.CanUserView()).Select(item => item.ActionQueueID).ToList();

					if (items.Any())
					{
						lastId = items.Max(item => item.ActionQueueID);
					}

					if (ids.Count > 0 || items.Count < MaxBatchSize)
					{
						return ids;
					}
				}
				catch (Exception ex)
				{
					if (UtilityFunctions.IsDeadlockException(ex.GetBaseException() as SqlException))
					{
						log.Warn(ResourceLookup.CreateTimeout("", 1), ex);
					}

					throw;
				}
			}
		}

		/// <summary>
		/// Fetch the next batch of queue entries after the given id
		/// </summary>
		private static List<ActionQueueItem> FetchItems(ResultsetFields fields, IPredicate filter, long lastId)
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket(
				(new PredicateExpression(filter) & ActionQueueFields.ActionQueueID > lastId) &
				((ActionQueueFields.Status == 0 | ActionQueueFields.Status == 1) | ActionQueueFields.Status == 5));

			SortExpression sortExpression = new SortExpression();
			sortExpression.Add(ActionQueueFields.ActionQueueID | SortOperator.Ascending);

			List<ActionQueueItem> items = new List<ActionQueueItem>(MaxBatchSize);

			using (DataConnection2 adapter = new DataConnection2())
			{
				using (IDataReader reader = adapter.FetchDataReader(fields, bucket, CommandBehavior.CloseConnection, MaxBatchSize, sortExpression, true))
				{
					while (reader.Read())
					{
						items.Add(new ActionQueueItem(reader.GetInt64(0), reader.GetString(1)));
					}
				}
			}

			return items;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		protected ActionQueueSourceBase()
		{
		}

		/// <summary>
		/// A queue entry and the computers it is limited to
		/// </summary>
		protected class ActionQueueItem
		{
			private readonly string computerLimitedList;

			/// <summary>
			/// Constructor
			/// </summary>
			public ActionQueueItem(long actionQueueID, string computerLimitedList)
			{
				this.computerLimitedList = computerLimitedList;
				ActionQueueID = actionQueueID;
			}

			/// <summary>
			/// The id of the queue
			/// </summary>
			public long ActionQueueID { get; private set; }

			/// <summary>
			/// Indicates if the current computer may run the queue
			/// </summary>
			public bool CanUserView()
			{
				return new ComputerLimitedCollection(computerLimitedList).IsComputerAuthorized(UserSession2.ComputerID);
			}
		}
	}
}
