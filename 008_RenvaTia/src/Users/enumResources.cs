namespace RenvaTia.Users
{
    /// <summary>
    /// The names of the user levels the user list shows
    /// </summary>
    internal static class enumResources
    {
        /// <summary>
        /// An administrator
        /// </summary>
        public static string UserLevel_Administrator => "Administrator";

        /// <summary>
        /// A deleted administrator
        /// </summary>
        public static string UserLevel_DeletedAdministrator => "Administrator (deleted)";

        /// <summary>
        /// A user restricted to scan-to-ship
        /// </summary>
        public static string UserLevel_Restricted => "Restricted";

        /// <summary>
        /// A standard user
        /// </summary>
        public static string UserLevel_Standard => "Standard";
    }
}
