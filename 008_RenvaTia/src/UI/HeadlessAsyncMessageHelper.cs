using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.Common.Threading;

namespace RenvaTia.UI
{
    /// <summary>
    /// Implementation of IAsyncMessageHelper that does nothing
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class HeadlessAsyncMessageHelper : IAsyncMessageHelper
    {
        /// <summary>
        /// Display information modally
        /// </summary>
        public Task ShowMessage(string versionDependentMessage) => Task.CompletedTask;

        /// <summary>
        /// Display a warning modally
        /// </summary>
        public Task ShowWarning(string warning) => Task.CompletedTask;

        /// <summary>
        /// Display error modally
        /// </summary>
        public Task ShowError(string error) => Task.CompletedTask;

        /// <summary>
        /// Show a form modally
        /// </summary>
        public Task<DialogResult> ShowFormDialog(Func<IForm> formFactory) => Task.FromResult(DialogResult.Cancel);

        /// <summary>
        /// Show a dialog modally
        /// </summary>
        public Task<bool?> ShowDialogResult(Func<IDialog> dialogFactory) => Task.FromResult<bool?>(true);

        /// <summary>
        /// Set the UI cursor
        /// </summary>
        public Task<IDisposable> ShowWaitCursor(Cursor cursor) => Task.FromResult(Disposable.Empty);

        /// <summary>
        /// Show a progress dialog
        /// </summary>
        public Task<LockContextBase> StartProgress(string title, string name) => Task.FromResult<LockContextBase>(new LockCoordinator());

        /// <summary>
        /// Show a progress dialog
        /// </summary>
        public Task<IDisposable> ShowProgressDialog(string title, string name, ILockManager message, TimeSpan showAfter) => Task.FromResult<IDisposable>(new LongRunningMessageHandle(message));

        /// <summary>
        /// Get a new long running message
        /// </summary>
        public ILockManager CreateProgressReporter() => new LongRunningMessage();

        /// <summary>
        /// Simplified method for asking Yes/No questions
        /// </summary>
        public Task<DialogResult> AskYesNo(string question) => Task.FromResult(DialogResult.No);
    }
}
