using System.Collections.Generic;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Receives the status lines (name and value) that a long piece of database work reports
    /// </summary>
    public class ProgressSink<T>
    {
        readonly List<KeyValuePair<string, string>> statuses = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Report a status line
        /// </summary>
        public virtual void Status(string name, string value) =>
            statuses.Add(new KeyValuePair<string, string>(name, value));

        /// <summary>
        /// The status lines reported so far, in order
        /// </summary>
        public IReadOnlyList<KeyValuePair<string, string>> GetStatuses() => statuses;
    }

    /// <summary>
    /// A runner of SQL work the container hands out
    /// </summary>
    public interface ISqlSession { }

    /// <summary>
    /// The SQL helpers the container hands out
    /// </summary>
    public interface ISqlUtility { }
}
