using System.Collections.Generic;
using System.Data.Common;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Called after each batch of a script has run
    /// </summary>
    public delegate void BatchExecutedEventHandler(object sender, BatchExecutedEventArgs e);

    /// <summary>
    /// Runs a set of SQL scripts
    /// </summary>
    public interface ISqlScriptRunner
    {
        string GetName();

        IList<string> GetMessages();

        void AddListener(BatchExecutedEventHandler handler);

        void RemoveListener(BatchExecutedEventHandler handler);

        void RunOnConnection(DbConnection connection);

        void RunOnCommand(DbCommand command);
    }
}
