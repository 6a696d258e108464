using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Data;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Administration;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Scope that marks the application as busy and tracks whether the database changed while it was active
    /// </summary>
    public sealed class BusyForm : IConnectionScope, IDisposable
    {
        static readonly IConnectionScope nullScope = new NullConnectionScope();
        static List<BusyForm> activeInstances = new List<BusyForm>();

        // event fired when the first scope is created
        static event EventHandler ConnectionChanged;

        bool isOwner;
        BusyToken busyToken;
        bool databaseChanged;
        ConnectionInfo originalSettings;

        /// <summary>
        /// Add a handler that is called when the first scope is created
        /// </summary>
        public static void AddConnectionChangedHandler(EventHandler handler)
        {
            ConnectionChanged += handler;
        }

        /// <summary>
        /// Remove a handler that is called when the first scope is created
        /// </summary>
        public static void RemoveConnectionChangedHandler(EventHandler handler)
        {
            ConnectionChanged -= handler;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BusyForm(string description, IWin32Window owner)
        {
            if (activeInstances.Count == 0)
            {
                ConnectionChanged?.Invoke(null, EventArgs.Empty);
            }

            isOwner = BusyIndicator.TryGetBusyToken(description, out busyToken);

            if (isOwner)
            {
                Register();
                AdministrationEvents.AddDatabaseChangedHandler(OnDatabaseChanged);

                originalSettings = ConnectionManager3.HasActiveInstance() ? ConnectionManager3.GetActiveInstance().AuthenticationMode : null;
            }
        }

        /// <summary>
        /// Indicates if any scope is currently active
        /// </summary>
        public static bool HasActiveLocks
        {
            get
            {
                return activeInstances.Count > 0;
            }
        }

        /// <summary>
        /// Indicates if this scope became the owner of the busy state
        /// </summary>
        public bool IsOwner
        {
            get
            {
                return isOwner;
            }
        }

        /// <summary>
        /// Indicates if the connection settings or the database changed since the scope was created
        /// </summary>
        public bool HasChanged
        {
            get
            {
                ConnectionInfo currentSettings = ConnectionManager3.HasActiveInstance() ? ConnectionManager3.GetActiveInstance().AuthenticationMode : null;

                return originalSettings != currentSettings || databaseChanged;
            }
        }

        /// <summary>
        /// Get the default scope
        /// </summary>
        public static IConnectionScope GetCurrentDatabase()
        {
            return nullScope;
        }

        /// <summary>
        /// The database has changed
        /// </summary>
        private void OnDatabaseChanged(object sender, EventArgs e)
        {
            databaseChanged = true;
        }

        /// <summary>
        /// End the scope
        /// </summary>
        public void Dispose()
        {
            AdministrationEvents.RemoveDatabaseChangedHandler(OnDatabaseChanged);

            activeInstances.Remove(this);

            if (busyToken != null)
            {
                BusyIndicator.Release(busyToken);
                busyToken = null;
            }

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Register this scope as active
        /// </summary>
        private void Register()
        {
            activeInstances.Add(this);
        }
    }
}
