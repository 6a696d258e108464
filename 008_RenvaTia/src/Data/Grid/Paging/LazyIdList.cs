using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Provides a means of fetching the entity keys in asynchronous batches, such that the actual value of any key might not be immediately available.
    /// </summary>
    /// <remarks>
    /// Keys are read on a background thread. Callers can wait for a key at a given position, get the count fetched so far,
    /// or enumerate the keys, which waits for each key as it is needed. The fetch can be canceled while it is still running.
    /// </remarks>
    public class LazyIdList : IEnumerable<long>
    {
        #region Fields
        private static readonly ILog log = LogManager.GetLogger(typeof(LazyIdList));
        static SemaphoreSlim numberOfQueriesSemaphore = new SemaphoreSlim(2);
        static readonly LazyIdList emptyResults = new LazyIdList(new List<long>());

        readonly List<long> keySet;
        int keyCount;
        bool executed = false;
        bool canceled = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor that allows sorting through the use of a SortExpression
        /// </summary>
        public LazyIdList(EntityField2 keyField, RelationPredicateBucket bucket, SortExpression exSort)
        {
            keySet = new List<long>();
            keyCount = 0;
            executed = false;

            ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(state => GetKeys(keyField, bucket, exSort), "Fetch entity keys"));
        }

        /// <summary>
        /// Constructor that gets the keys related to the given keys
        /// </summary>
        public LazyIdList(List<long> keys, EntityType entityType, EntitySortSpec sortSpec)
        {
            keySet = OrderLoader.GetRelatedKeys(keys, entityType, false, sortSpec);
            if (keySet != null)
            {
                keyCount = keySet.Count;
                executed = true;
                return;
            }

            keySet = new List<long>();
            keyCount = 0;
            executed = false;

            ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(state => GetKeys(keys, entityType, sortSpec), null));
        }

        /// <summary>
        /// Creates a shell for an already known set of results
        /// </summary>
        public LazyIdList(List<long> keySet)
        {
            this.keySet = keySet.ToList();
            keyCount = keySet.Count;
            executed = true;
        }
        #endregion

        /// <summary>
        /// An empty set of results
        /// </summary>
        public static LazyIdList Empty
        {
            get { return emptyResults; }
        }

        /// <summary>
        /// Has the query's over all execution been canceled?
        /// </summary>
        public bool IsCancelled
        {
            get { return canceled; }
        }

        /// <summary>
        /// Cancel the query, if it has not finished yet
        /// </summary>
        public void Cancel()
        {
            if (!executed)
            {
                canceled = true;
            }
        }

        /// <summary>
        /// Get the key at the specified position, blocking until it becomes available.
        /// </summary>
        public long? GetIdAt(int index)
        {
            return GetIdAtWithTimeout(index, null);
        }

        /// <summary>
        /// Get the key at the specified position, blocking until it becomes available or the timeout elapses.
        /// </summary>
        public long? GetIdAtWithTimeout(int index, TimeSpan? timeout)
        {
            if (index < 0)
            {
                return null;
            }

            Stopwatch stopWatch = Stopwatch.StartNew();
            SpinWait.SpinUntil(() => executed || index < keyCount || (timeout.HasValue && stopWatch.Elapsed > timeout.Value));

            if (index < keyCount)
            {
                return keySet[index];
            }

            return null;
        }

        /// <summary>
        /// Wait until the query has finished or the counting budget is used up, then get the count fetched so far
        /// </summary>
        public CountResult GetStatus()
        {
            SpinWait.SpinUntil(IsCountReady);
            return new CountResult(keyCount, executed);
        }

        /// <summary>
        /// Get an enumerator for the query
        /// </summary>
        public IEnumerator<long> GetEnumerator()
        {
            if (executed)
            {
                return keySet.GetEnumerator();
            }
            else
            {
                return new IdEnumerable(this).GetEnumerator();
            }
        }

        /// <summary>
        /// Get an enumerator for the query
        /// </summary>
        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Is the count ready to be reported
        /// </summary>
        private bool IsCountReady()
        {
            return !CountResult.IsWithinBudget || executed;
        }

        #region Queued Actions
        private void GetKeys(EntityField2 keyField, RelationPredicateBucket bucket, SortExpression exSort)
        {
            ConnectionRunner.Using(numberOfQueriesSemaphore.Lock(),
                semaphore => RecoveryRetryRunner.Run("EntityQuerySpecification.EnumerateFetchKeys",
                    new RetryPolicy(1, 5, -5, log),
                    () => GetKeysWork(keyField, bucket, exSort),
                    ExceptionIndicatesTimeout));
        }

        private void GetKeysWork(EntityField2 keyField, RelationPredicateBucket bucket, SortExpression exSort)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                if (!canceled)
                {
                    ResultsetFields keyFields = new ResultsetFields(1);
                    keyFields.DefineField(keyField, 0, "", "");

                    using (IDataReader reader = adapter.FetchDataReader(keyFields, bucket, CommandBehavior.Default, 100000, exSort, true))
                    {
                        while (!canceled && reader.Read())
                        {
                            keySet.Add(reader.GetInt64(0));
                            keyCount = keySet.Count;
                        }
                    }
                }

                executed = true;
            }
        }

        private void GetKeys(List<long> keys, EntityType entityType, EntitySortSpec sortSpec)
        {
            numberOfQueriesSemaphore.Wait();

            try
            {
                if (!canceled)
                {
                    foreach (long key in OrderLoader.GetRelatedKeys(keys, entityType, true, sortSpec))
                    {
                        keySet.Add(key);
                    }

                    keyCount = keySet.Count;
                }

                executed = true;
            }
            finally
            {
                numberOfQueriesSemaphore.Release();
            }
        }

        private static bool ExceptionIndicatesTimeout(Exception toTest)
        {
            return toTest.EnumerateInnerExceptions().OfType<SqlException>()
                .Any() ||
                toTest.EnumerateInnerExceptions().OfType<System.InvalidOperationException>()
                    .Any(ioex => ioex.Message.IndexOf("timeout", StringComparison.OrdinalIgnoreCase) >= 0);
        }
        #endregion

        /// <summary>
        /// Enumerates the keys, waiting for each one as it becomes available
        /// </summary>
        private class IdEnumerable : IEnumerable<long>
        {
            private LazyIdList owner;

            public IdEnumerable(LazyIdList owner)
            {
                this.owner = owner;
            }

            public IEnumerator<long> GetEnumerator()
            {
                int index = 0;
                long? key;

                while ((key = owner.GetIdAt(index++)).HasValue)
                {
                    yield return key.Value;
                }
            }

            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
