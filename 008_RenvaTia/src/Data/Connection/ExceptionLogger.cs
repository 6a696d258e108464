/*
 * Builds a text report of an exception and writes it to a log4net logger. WriteExceptions walks
 * the exceptions returned by EnumerateInnerExceptions and passes each one to DoIt. DoIt appends a
 * separator, the message and HResult, then any COM, SQL and ambient-transaction details and two
 * AuditScope values, logs the text, and then repeats once for the base exception if it differs.
 * The logger and builder are held in fields that the helpers read, so WriteExceptions must set
 * them before any helper runs. The builder is never cleared during a call, so each log entry holds
 * all text appended so far.
 */
using System;
using System.Data.SqlClient;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Users.Audit;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Exception util methods
    /// </summary>
    public class ExceptionLogger
    {
        /// <summary>
        /// Set by WriteExceptions; read by DoIt for each entry and for reporting a failure.
        /// </summary>
        private ILog log;
        /// <summary>
        /// Shared buffer that every helper appends to; it keeps growing for the whole
        /// WriteExceptions call.
        /// </summary>
        private System.Text.StringBuilder sb;

        /// <summary>
        /// Log the given exception to the given log
        /// </summary>
        public void WriteExceptions(Exception ex, System.Text.StringBuilder sb, ILog log)
        {
            // With no exception or no logger there is nothing to report, so the call does nothing.
            if (ex == null || log == null)
            {
                return;
            }

            // A null builder is replaced by an empty one, so the report starts with no prior text.
            if (sb == null)
            {
                sb = new System.Text.StringBuilder();
            }

            this.log = log;
            this.sb = sb;

            // Go through the list of exceptions and aggregate the information correctly
            foreach (Exception exInner in ex.EnumerateInnerExceptions())
            {
                try
                {
                    // If formatting one exception throws, the failure is logged and the loop moves
                    // on to the next exception.
                    DoIt(exInner);
                }
                catch (Exception logEx)
                {
                    log.Error("Could not log exception details", logEx);
                }
            }
        }

        /// <summary>
        /// Do the actual log
        /// </summary>
        void DoIt(Exception ex)
        {
            // Log the generic info
            sb.AppendLine("-------------------------");
            // The first entry for each exception starts with the separator, the message and the
            // HResult.
            sb.AppendLine(ex.Message);
            sb.AppendLine(string.Format("    HResult: {0}", ex.HResult));

            // Append the exception specific details
            AppendCOM(ex);
            // Each Append helper adds text only when it applies, so only matching sections appear.
            AppendSqlException(ex);
            AppendTransactionDetails(ex);

            sb.AppendLine(string.Format("    UserID: {0}", AuditScope.GetCurrentState()));
            sb.AppendLine(string.Format("    CustomerID: {0}", AuditScope.GetCurrentReason()));

            // Log initially
            log.Error(sb.ToString(), ex);

            // Go down the chain
            Exception exInner = ex.GetBaseException();
            // GetBaseException returns the exception itself when there is no inner exception, so
            // this test ends the recursion. The base's own base is itself, so the recursion goes
            // one level deep at most.
            if (exInner != null && exInner != ex)
            {
                sb.AppendLine("--------------Caused By:-------------");
                DoIt(exInner);
            }
        }

        /// <summary>
        /// Append details about SQL exceptions
        /// </summary>
        private void AppendSqlException(Exception ex)
        {
            // Adds a block for each SqlError, then summary fields from the SqlException itself.
            if (ex is SqlException sqlEx)
            {
                sb.AppendLine(string.Format("    Number:             {0}", sqlEx.Number));
                sb.AppendLine(string.Format("    Class:              {0}", sqlEx.Class));
                sb.AppendLine(string.Format("    Client Connetion:   {0}", sqlEx.ClientConnectionId));
                sb.AppendLine(string.Format("    Error Code:         {0}", sqlEx.ErrorCode));

                foreach (SqlError error in sqlEx.Errors)
                {
                    sb.AppendLine("    ---Error---");
                    sb.AppendLine(string.Format("    Class:              {0}", error.Class));
                    sb.AppendLine(string.Format("    Line Number:        {0}", error.LineNumber));
                    sb.AppendLine("    Message:            " + error.Message);
                    sb.AppendLine(string.Format("    Number:             {0}", error.Number));
                    sb.AppendLine("    Procedure:          " + error.Procedure);
                    sb.AppendLine(string.Format("    State:              {0}", error.State));
                }

                sb.AppendLine(string.Format("    Line Number:        {0}", sqlEx.LineNumber));
                sb.AppendLine("    Procedure:          " + sqlEx.Procedure);
                sb.AppendLine("    Server:             " + sqlEx.Server);
                sb.AppendLine(string.Format("    State:              {0}", sqlEx.State));
            }
        }

        /// <summary>
        /// Append details about COM exceptions
        /// </summary>
        private void AppendCOM(Exception ex)
        {
            // Only COM exceptions add a line here; the HResult is already written for every
            // exception.
            if (ex is System.Runtime.InteropServices.COMException cEx)
            {
                sb.AppendLine(string.Format("    COM ErrorCode:      {0}", cEx.ErrorCode));
            }
        }

        /// <summary>
        /// Append details about current transactions
        /// </summary>
        private void AppendTransactionDetails(Exception ex)
        {
            // Any failure while reading the ambient transaction is discarded, so the report can
            // still be logged.
            try
            {
                // Transaction information
                System.Transactions.TransactionInformation transInfo = System.Transactions.Transaction.Current?.TransactionInformation;

                // Transaction.Current is null outside a transaction scope, so the block is then
                // skipped.
                if (transInfo != null)
                {
                    sb.AppendLine("    Transaction:");
                    sb.AppendLine(string.Format("    DistributedId:      {0}", transInfo.DistributedIdentifier));
                    sb.AppendLine("    LocalId:            " + transInfo.LocalIdentifier);
                    sb.AppendLine(string.Format("    Status:             {0}", transInfo.Status));
                }
            }
            catch
            {
                // swallow all
            }
        }
    }
}
