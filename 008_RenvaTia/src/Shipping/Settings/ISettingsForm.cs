using System;
using Selteza.Shared.UI;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// A settings form
    /// </summary>
    public interface ISettingsForm : IForm, IDisposable
    {
        /// <summary>
        /// Create a snapshot of the form
        /// </summary>
        ISettingsForm CreateSnapshot();
    }
}
