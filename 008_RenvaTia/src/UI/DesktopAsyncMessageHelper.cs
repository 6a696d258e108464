using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;

namespace RenvaTia.UI
{
    /// <summary>
    /// The desktop's IAsyncMessageHelper: messages and forms through the program's MessageHelper, shown modally on the
    /// thread of the program's first open window (the insurance set-up before a label asks it for the insurance agreement)
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class DesktopAsyncMessageHelper : IAsyncMessageHelper
    {
        /// <summary>
        /// Display information modally
        /// </summary>
        public Task ShowMessage(string versionDependentMessage) => OnUiThread(owner => { MessageHelper.ShowMessage(owner, versionDependentMessage); return true; });

        /// <summary>
        /// Display error modally
        /// </summary>
        public Task ShowError(string error) => OnUiThread(owner => { MessageHelper.ShowError(owner, error); return true; });

        /// <summary>
        /// Show a form modally
        /// </summary>
        public Task<DialogResult> ShowFormDialog(Func<IForm> formFactory) => OnUiThread(owner => formFactory().ShowDialog(owner));

        /// <summary>
        /// Show a progress dialog until the returned handle is disposed
        /// </summary>
        public Task<IDisposable> ShowProgressDialog(string title, string name, ILockManager message, TimeSpan showAfter) =>
            OnUiThread(owner => (IDisposable) new MessageHelperWrapper().ShowProgressDialog(title, name));

        /// <summary>
        /// Run the display on the thread of the program's window (the calling thread when there is none)
        /// </summary>
        private static Task<T> OnUiThread<T>(Func<IWin32Window, T> show)
        {
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault();

            if (owner != null && owner.InvokeRequired)
            {
                return Task.Factory.FromAsync(owner.BeginInvoke(show, owner), result => (T) owner.EndInvoke(result));
            }

            return Task.FromResult(show(owner));
        }
    }
}
