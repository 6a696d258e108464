using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Common
{
    /// <summary>
    /// Message filters for the message pump
    /// </summary>
    [ComponentRegistrarF]
    public interface IMessageFilterService
    {
        /// <summary>
        /// Add a message filter
        /// </summary>
        void AddMessageFilter(IMessageFilter filter);

        /// <summary>
        /// Remove a message filter
        /// </summary>
        void RemoveMessageFilter(IMessageFilter filter);
    }
}
