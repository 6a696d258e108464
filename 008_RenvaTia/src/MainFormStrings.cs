namespace RenvaTia
{
    /// <summary>
    /// Texts of the main window's title, status bar and menu (the shipped resource strings are not included; plain texts
    /// in their place, each with the arguments its format name and caller give it)
    /// </summary>
    public static class MainFormStrings
    {
        /// <summary>
        /// Status text: {0} the interaction mode, {1} the database
        /// </summary>
        public const string TitleUsingDatabaseFormat = "{0} - {1}";

        /// <summary>
        /// Selection text: {0} the number of selected rows
        /// </summary>
        public const string TitleLoggedInUnformattedFormat = "{0} selected";

        /// <summary>
        /// Status text of the order lookup: {0} the order shown
        /// </summary>
        public const string SearchTitleFormat = "Order {0}";

        /// <summary>
        /// The ribbon's editing context while a label is edited
        /// </summary>
        public const string LabelEditingContext = "Label";

        /// <summary>
        /// Main menu text while a user is logged on
        /// </summary>
        public const string MenuRestartWhenDownloadFinishedLogoffLoginActivate = "Log Off";

        /// <summary>
        /// Main menu text while no user is logged on
        /// </summary>
        public const string MenuRestartWhenDownloadFinishedLoginActivate = "Log On";
    }

    /// <summary>
    /// Names of the string tables; a table's name is also the text MainForm gives the chunk of user-initiated actions
    /// </summary>
    public enum StringTableType
    {
        MainForm
    }
}
