using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Common
{
    /// <summary>
    /// This allows adding windows forms message filters so they can be mocked.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class MessageFilterRegistrar : IMessageFilterService
    {
        /// <summary>
        /// Calls Application.AddMessageFilter 
        /// </summary>
        public void AddMessageFilter(IMessageFilter filter)
        {
            Application.AddMessageFilter(filter);
        }

        /// <summary>
        /// Calls Application.RemoveMessageFilter
        /// </summary>
        public void RemoveMessageFilter(IMessageFilter filter)
        {
            Application.RemoveMessageFilter(filter);
        }
    }
}
