using System;
using System.Data.SqlClient;
using System.Text;
using log4net;
using Selteza.Shared;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Represents errors that occur while processing SQL scripts.
    /// </summary>
    public class SqlScriptException : Exception
    {
        int batch;
        bool notFromSql;
        string scriptName = "";
        bool showScriptDetails = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlScriptException(string scriptName, int batch, Exception inner)
            : base(inner.Message, inner)
        {
            this.scriptName = scriptName;
            this.batch = batch;
            notFromSql = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"></param>
        public SqlScriptException(string message)
            : base(message)
        {
            notFromSql = true;
        }

        /// <summary>
        /// Shows details about the script
        /// </summary>
        public bool ShowScriptDetails
        {
            get { return showScriptDetails; }
            set { showScriptDetails = value; }
        }

        /// <summary>
        /// Gets the message for the error
        /// </summary>
        public override string Message
        {
            get
            {
                if (!notFromSql && showScriptDetails)
                {
                    StringBuilder message = new StringBuilder(base.Message + "\r\n\r\n");
                    if (!string.IsNullOrEmpty(ScriptName))
                    {
                        message.AppendFormat("Script: {0}\r\n\r\n", ScriptName);
                    }

                    message.AppendFormat("There was a problem processing '{0}'", Batch);

                    if (InnerException is SqlException sqlException)
                    {
                        message.Append($", line {sqlException.LineNumber}");
                    }

                    return message.ToString();
                }

                return base.Message;
            }
        }

        /// <summary>
        /// The script that was running
        /// </summary>
        public string ScriptName => scriptName;

        /// <summary>
        /// The batch of SQL
        /// </summary>
        public int Batch => batch;
    }
}
