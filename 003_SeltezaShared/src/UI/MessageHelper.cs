using System;
using System.Linq;
using System.Windows.Forms;

namespace Selteza.Shared.UI
{
    /// <summary>
    /// Shows the program's message boxes, with the caption given at start
    /// </summary>
    public static class MessageHelper
    {
        static string caption = string.Empty;

        /// <summary>
        /// Set the caption of the message boxes
        /// </summary>
        public static void Initialize(string applicationCaption)
        {
            caption = applicationCaption ?? string.Empty;
        }

        public static void ShowError(IWin32Window owner, string message) =>
            Show(owner, message, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>
        /// Show the error message of a failure (the exception is the caller's record of it; the message says what failed)
        /// </summary>
        public static void ShowError(IWin32Window owner, string message, Exception ex) =>
            ShowError(owner, message);

        public static void ShowInformation(IWin32Window owner, string message) =>
            Show(owner, message, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static void ShowWarning(IWin32Window owner, string message) =>
            Show(owner, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public static void ShowMessage(IWin32Window owner, string message) =>
            Show(owner, message, MessageBoxButtons.OK, MessageBoxIcon.None);

        /// <summary>
        /// Ask the question; OK or Cancel
        /// </summary>
        public static DialogResult ShowQuestion(IWin32Window owner, string question) =>
            Show(owner, question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

        /// <summary>
        /// Ask the question with the given icon; OK or Cancel
        /// </summary>
        public static DialogResult ShowQuestion(IWin32Window owner, MessageBoxIcon icon, string question) =>
            Show(owner, question, MessageBoxButtons.OKCancel, icon);

        /// <summary>
        /// Ask the question with the given icon and buttons
        /// </summary>
        public static DialogResult ShowQuestion(IWin32Window owner, MessageBoxIcon icon, MessageBoxButtons buttons, string question) =>
            Show(owner, question, buttons, icon);

        /// <summary>
        /// Ask the question with Cancel as the default button; OK or Cancel
        /// </summary>
        public static DialogResult AskDefaultNo(IWin32Window owner, string question) =>
            MessageBox.Show(owner, question, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

        static DialogResult Show(IWin32Window owner, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // A control of another thread is asked to show the box on its own thread
            if (owner is Control control && control.InvokeRequired)
            {
                return (DialogResult) control.Invoke((Func<DialogResult>) (() => Show(owner, message, buttons, icon)));
            }

            return owner == null ?
                MessageBox.Show(message, caption, buttons, icon) :
                MessageBox.Show(owner, message, caption, buttons, icon);
        }
    }

    /// <summary>
    /// Shows messages and progress to the user (a form the container can hand out)
    /// </summary>
    public interface IMessageHelper
    {
        void ShowError(string message);

        void ShowError(IWin32Window owner, string message);

        void ShowInformation(string message);

        void ShowWarning(string message);

        DialogResult ShowQuestion(IWin32Window owner, string question);

        /// <summary>
        /// Show a progress dialog until the returned tracker is disposed
        /// </summary>
        OperationTracker ShowProgressDialog(string title, string description);

        /// <summary>
        /// Show the cursor until the returned scope is disposed
        /// </summary>
        IDisposable SetCursor(Cursor cursor);
    }

    /// <summary>
    /// The message helper the container hands out: message boxes through <see cref="MessageHelper"/>,
    /// owned by the active window
    /// </summary>
    [ComponentRegistration.ComponentRegistration(ComponentRegistration.ComponentLifetime.Default)]
    public class MessageHelperWrapper : IMessageHelper
    {
        static IWin32Window Owner => Form.ActiveForm;

        public void ShowError(string message) => MessageHelper.ShowError(Owner, message);

        public void ShowError(IWin32Window owner, string message) => MessageHelper.ShowError(owner, message);

        public void ShowInformation(string message) => MessageHelper.ShowInformation(Owner, message);

        public void ShowWarning(string message) => MessageHelper.ShowWarning(Owner, message);

        public DialogResult ShowQuestion(IWin32Window owner, string question) => MessageHelper.ShowQuestion(owner, question);

        /// <summary>
        /// On a thread that runs a message loop a small window shows the operation, with a button to cancel
        /// it, until the tracker is disposed
        /// </summary>
        public OperationTracker ShowProgressDialog(string title, string description)
        {
            OperationTracker tracker = new OperationTracker(title, description);

            if (Application.MessageLoop)
            {
                Form form = new Form { Text = title, Width = 360, Height = 130, FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false, StartPosition = FormStartPosition.CenterParent };
                Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
                cancel.Click += (s, e) => { tracker.RequestCancel(); cancel.Enabled = false; };
                form.Controls.Add(new Label { Text = description, Dock = DockStyle.Fill });
                form.Controls.Add(cancel);
                form.Show(Owner);
                tracker.Disposing += (s, e) => form.Dispose();
            }

            return tracker;
        }

        public IDisposable SetCursor(Cursor cursor)
        {
            Cursor previous = Cursor.Current;
            Cursor.Current = cursor;

            return System.Reactive.Disposables.Disposable.Create(() => Cursor.Current = previous);
        }
    }

    /// <summary>
    /// An operation in progress that the user may ask to cancel
    /// </summary>
    public class OperationTracker : IDisposable
    {
        public OperationTracker(string title, string description)
        {
            Title = title;
            Description = description;
        }

        public string Title { get; }

        public string Description { get; }

        public bool IsCancelRequested { get; private set; }

        public bool IsDisposed { get; private set; }

        /// <summary>The user asked to stop</summary>
        public void RequestCancel() => IsCancelRequested = true;

        /// <summary>
        /// Track the progress through the given items
        /// </summary>
        public ProgressReporter AddProgress<T>(System.Collections.Generic.IEnumerable<T> items, string label) =>
            new ProgressReporter(label, items.Count());

        /// <summary>Raised when the operation ends</summary>
        public event EventHandler Disposing;

        public void Dispose()
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                Disposing?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Progress through a known number of items
    /// </summary>
    public class ProgressReporter
    {
        public ProgressReporter(string label, int total)
        {
            Label = label;
            Total = total;
        }

        public string Label { get; }

        public int Total { get; }

        public int Completed { get; private set; }

        /// <summary>One more item done</summary>
        public void Step() => Completed++;
    }
}
