using System;
using System.Data.Common;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.Data;
using log4net;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Base class for work that runs periodically while holding a database lock
    /// </summary>
    public abstract class PollingDatabaseWorker : IDisposable
    {
        private readonly ConnectionManager sqlSession;
        private readonly DatabaseLock sqlLock;
        private CancellationTokenSource cancellationTokenSource;
        private CancellationToken cancellationToken;
        private TaskCompletionSource<Unit> complete;
        private readonly ILog log;

        /// <summary>
        /// Gets the time to wait between runs
        /// </summary>
        protected abstract int GetPollInterval { get; }

        /// <summary>
        /// Gets the SQL application lock name
        /// </summary>
        protected abstract string GetLockName { get; }

        /// <summary>
        /// Do the work
        /// </summary>
        protected abstract Task ProcessAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Constructor
        /// </summary>
        protected PollingDatabaseWorker(Func<Type, ILog> logger, ConnectionManager sqlSession, DatabaseLock sqlLock)
        {
            this.sqlSession = sqlSession;
            this.sqlLock = sqlLock;
            log = logger(GetType());
        }

        /// <summary>
        /// Gets the log
        /// </summary>
        protected ILog GetLog => log;

        /// <summary>
        /// Start the worker without waiting for it to be stopped
        /// </summary>
        public void Start()
        {
            if (cancellationTokenSource == null || cancellationToken.IsCancellationRequested)
            {
                cancellationTokenSource = new CancellationTokenSource();
                cancellationToken = cancellationTokenSource.Token;
            }

            Task.Run(() => StartHeartbeat().ConfigureAwait(false), cancellationToken);
        }

        /// <summary>
        /// Stop the worker
        /// </summary>
        public void Stop() => Dispose();

        /// <summary>
        /// Run the work repeatedly until cancelled
        /// </summary>
        private async Task StartHeartbeat()
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    await BeatAsync().ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    log.Error($"Unhandled exception in {GetType().Name}.BeatAsync!", ex);
                }

                complete = new TaskCompletionSource<Unit>();
                await Task.WhenAny(Task.Delay(GetPollInterval, cancellationToken), complete.Task).ConfigureAwait(false);
                complete = null;
            }
        }

        /// <summary>
        /// Do the work while holding the database lock
        /// </summary>
        private async Task BeatAsync()
        {
            if (sqlSession == null || !VersionInfo.IsSchemaCurrent())
            {
                return;
            }

            using (DbConnection connection = sqlSession.CreateConnection())
            using (IDisposable applicationLock = sqlLock.GetLock(connection, GetLockName, TimeSpan.FromMilliseconds(10)))
            {
                if (!sqlLock.IsLockHeld())
                {
                    return;
                }

                try
                {
                    await ProcessAsync(cancellationToken).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    log.Error($"Unhandled exception in {GetType().Name}.BeatAsync!", ex);
                }
            }
        }

        /// <summary>
        /// Dispose resources
        /// </summary>
        public void Dispose()
        {
            cancellationTokenSource?.Cancel(true);
        }
    }
}
