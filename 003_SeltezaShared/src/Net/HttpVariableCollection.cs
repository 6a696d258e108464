using System.Collections.Specialized;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// The named values a request posts (form variables)
    /// </summary>
    public class HttpVariableCollection : NameValueCollection
    {
        /// <summary>
        /// The value of the variable with the given name, null when there is none
        /// </summary>
        public string GetValue(string name) => this[name];

        /// <summary>
        /// Remove the variable with the given name
        /// </summary>
        public void RemoveValue(string name) => Remove(name);
    }
}
