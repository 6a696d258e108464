using System.Windows;
using Autofac;
using RenvaTia.Users;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// The database setup dialog that creates the first user: the database setup wizard (DatabaseSetupPage), which the
    /// main window and the dashboard offer again while the database has no user
    /// </summary>
    public class DatabaseSetupDialog : IDatabaseSetupDialog
    {
        private readonly ILifetimeScope lifetimeScope;
        private System.Windows.Forms.Form wizard;

        // Mono has no WPF: the WPF-typed values are kept as object, as a WPF-typed field fails the type scans
        private object owner;
        private object startupLocation;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseSetupDialog(ILifetimeScope lifetimeScope)
        {
            this.lifetimeScope = lifetimeScope;
        }

        /// <summary>
        /// Whether the setup can be run again: no user account was created yet
        /// </summary>
        public bool CanRetry => !UserManager.HasUsers();

        public object DataContext { get; set; }

        public bool? DialogResult { get; set; }

        public Window Owner
        {
            get => (Window) owner;
            set => owner = value;
        }

        public WindowStartupLocation WindowStartupLocation
        {
            get => (WindowStartupLocation) (startupLocation ?? WindowStartupLocation.Manual);
            set => startupLocation = value;
        }

        public bool Topmost { get; set; }

        /// <summary>
        /// Run the database setup wizard; true when it finished
        /// </summary>
        public bool? ShowDialog()
        {
            using (DatabaseSetupPage dlg = new DatabaseSetupPage(lifetimeScope) { TopMost = Topmost })
            {
                wizard = dlg;
                DialogResult = dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                wizard = null;
            }

            return DialogResult;
        }

        /// <summary>
        /// Close the wizard if it is open
        /// </summary>
        public void Close() => wizard?.Close();
    }
}
