using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace Selteza.Shared.UI
{
    /// <summary>
    /// Messages and dialogs shown from asynchronous work (HeadlessAsyncMessageHelper when there is no UI)
    /// </summary>
    public interface IAsyncMessageHelper
    {
        /// <summary>
        /// Display information modally
        /// </summary>
        Task ShowMessage(string versionDependentMessage);

        /// <summary>
        /// Display error modally
        /// </summary>
        Task ShowError(string error);

        /// <summary>
        /// Show a form modally
        /// </summary>
        Task<DialogResult> ShowFormDialog(Func<IForm> formFactory);

        /// <summary>
        /// Show a progress dialog
        /// </summary>
        Task<IDisposable> ShowProgressDialog(string title, string name, ILockManager message, TimeSpan showAfter);
    }
}
