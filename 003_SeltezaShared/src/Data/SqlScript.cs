using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Selteza.Shared;
using log4net;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Event arguments for processing the batches
    /// </summary>
    public class BatchExecutedEventArgs : EventArgs
    {
        int batchIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public BatchExecutedEventArgs(int batchIndex)
        {
            this.batchIndex = batchIndex;
        }

        /// <summary>
        /// The index of the batch that was executed
        /// </summary>
        public int GetBatchIndex()
        {
            return batchIndex;
        }
    }

    /// <summary>
    /// Script that can be executed against SQL
    /// </summary>
    public class SqlScript
    {
        static readonly ILog log = LogManager.GetLogger(typeof(SqlScript));

        List<string> batches;

        readonly string scriptName;
        readonly string rawScript;

        BatchExecutedEventHandler progressCallback;

        /// <summary>
        /// The name of the script
        /// </summary>
        public string Name => scriptName;

        /// <summary>
        /// Add a handler that is called after each batch is executed
        /// </summary>
        public void AddBatchExecuted(BatchExecutedEventHandler handler)
        {
            progressCallback = (BatchExecutedEventHandler)Delegate.Combine(progressCallback, handler);
        }

        /// <summary>
        /// Remove a handler that is called after each batch is executed
        /// </summary>
        public void RemoveBatchExecuted(BatchExecutedEventHandler handler)
        {
            progressCallback = (BatchExecutedEventHandler)Delegate.Remove(progressCallback, handler);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlScript(string scriptName, string rawScript)
        {
            this.scriptName = scriptName;
            this.rawScript = rawScript;

            batches = Regex.Split(rawScript, @"^\s*GO\s*;*", RegexOptions.Multiline)
                .Where(b => !string.IsNullOrWhiteSpace(b))
                .Select(b => b.Trim())
                .ToList();
        }

        /// <summary>
        /// Get the raw script from the SQL text
        /// </summary>
        public string GetScript()
        {
            return rawScript;
        }

        /// <summary>
        /// Get the list of batches in the SQL script
        /// </summary>
        public IList<string> GetBatches()
        {
            return batches.AsReadOnly();
        }

        /// <summary>
        /// Run the script against the connection
        /// </summary>
        public void ExecuteWithConnection(DbConnection connection)
        {
            using (DbCommand command = DbCommandHelper.CreateCommand(connection))
            {
                ExecuteBatches(command);
            }
        }

        /// <summary>
        /// Run the script using the command
        /// </summary>
        /// <param name="command"></param>
        public void ExecuteBatches(DbCommand command)
        {
            log.InfoFormat("Processing SqlScript {0}", Name);
            command.CommandTimeout = (int)TimeSpan.FromHours(12).TotalSeconds;

            for (int i = 0; i < batches.Count; i++)
            {
                string batch = batches[i];

                try
                {
                    const int Retry = 3;
                    int retryCount = Retry;
                    while (retryCount-- > 0)
                    {
                        try
                        {
                            command.CommandText = batch;
                            DbCommandHelper.ExecuteNonQueryCommand(command);
                            break;
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            if (ex.Number == 3023) // a backup or restore operation is in progress
                            {
                                log.Warn(string.Format("Waiting to run batch {0} of {1}, attempt {2}", i, Name, retryCount), ex);
                                System.Threading.Thread.Sleep(250);
                                continue;
                            }

                            throw;
                        }
                    }

                    progressCallback?.Invoke(this, new BatchExecutedEventArgs(i));
                }
                catch (System.Data.SqlClient.SqlException exception)
                {
                    throw new SqlScriptException(Name, i, exception) { ShowScriptDetails = batches.Count > 1 };
                }
                catch (Exception ex)
                {
                    throw new SqlScriptException(Name, i, ex) { ShowScriptDetails = batches.Count > 1 };
                }
            }
        }
    }
}
