using System;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Notice that the database the program works on has changed (BusyForm listens while it holds the application busy)
    /// </summary>
    public static class AdministrationEvents
    {
        static event EventHandler DatabaseChanged;

        /// <summary>
        /// Listen for a change of the database
        /// </summary>
        public static void AddDatabaseChangedHandler(EventHandler handler)
        {
            DatabaseChanged += handler;
        }

        /// <summary>
        /// Stop listening for a change of the database
        /// </summary>
        public static void RemoveDatabaseChangedHandler(EventHandler handler)
        {
            DatabaseChanged -= handler;
        }
    }
}
