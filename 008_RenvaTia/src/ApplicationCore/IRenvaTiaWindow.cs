using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Settings;
using RenvaTia.Templates.Printing;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Main window of the application
    /// </summary>
    public interface IRenvaTiaWindow : ISynchronizeInvoke, IWin32Window
    {
        /// <summary>
        /// Current UI mode
        /// </summary>
        UIMode UIMode { get; }

        /// <summary>
        /// Title of the window
        /// </summary>
        string WindowTitle { get; }

        bool IsLoaded();

        bool Focus();

        bool IsActive();

        bool IsMinimized();

        void Show();

        void Hide();

        /// <summary>
        /// Print the given job
        /// </summary>
        void PrintTo(PrintJobBase job, PrintAction action);

        void Close();

        /// <summary>
        /// This single-argument overload sits alongside the ISynchronizeInvoke BeginInvoke, which
        /// also takes an args array.
        /// </summary>
        IAsyncResult BeginInvoke(Delegate method);
    }
}
