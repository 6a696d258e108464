using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reactive;
using Selteza.Shared.Collections;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using log4net;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Records connection information and exceptions to a telemetry tracker
    /// </summary>
    public static class ConnectionErrors
    {
        readonly static Func<Exception, bool> exceptionFilter = e => true;

        /// <summary>
        /// Record the connection information, retrying on failure
        /// </summary>
        public static void ExecuteWithRetry(TelemetryTracker<Unit> operation)
        {
            ConnectionRunner.Retry(() =>
            {
                ExecuteOperation(operation);
                return Unit.Default;
            }, 10, exceptionFilter);
        }

        /// <summary>
        /// Record the connection information to the tracker
        /// </summary>
        private static void ExecuteOperation(TelemetryTracker<Unit> operation)
        {
            if (ConnectionManager3.GetActiveInstance().IsConfigured())
            {
                using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    SqlLogWriter.RecordTelemetry(con, operation);
                }
            }

            operation.AddProperty(nameof(LogManager.GetLogger), ConnectionManager3.GetActiveInstance().AuthenticationMode.WindowsAuth.ToString());
            operation.AddProperty(nameof(LogManager.GetAllRepositories), ConnectionManager3.GetActiveInstance().HasSysadminRights().ToString());
        }

        /// <summary>
        /// Log an exception and all of it's inner exceptions.
        /// </summary>
        public static void LogException(TelemetryTracker<Unit> logger, Exception exception)
        {
            LogException(logger, exception, string.Empty, string.Empty);

            // Track the level to indent
            var indent = 0;
            Exception innerException = exception.InnerException;
            if (innerException == null)
            {
                return;
            }

            innerException.Enumerate().ForEach(ie => LogException(logger, ie, indent.ToString(), (++indent).ToString()));
        }

        /// <summary>
        /// Log the exception message and stack trace.
        /// </summary>
        private static void LogException(TelemetryTracker<Unit> logger, Exception exception, string indent, string level)
        {
            logger.AddProperty(indent + new string('\t', 2) + level + "Message", exception.Message);
            logger.AddProperty(indent + new string('\t', 2) + level + "StackTrace", exception.StackTrace);
            logger.AddProperty(indent + new string('\t', 2) + level + "Type", exception.GetType().ToString());

            // If we're a SqlException, also log the error code
            if (exception is SqlException e)
            {
                logger.AddProperty(indent + new string('\t', 2) + level + "ErrorCode", e.ErrorCode.ToString());
            }
        }
    }
}
