namespace RenvaTia.Templates
{
    /// <summary>
    /// IDs of the template folders the program inserts itself (DatabaseSeeder).
    /// They are negative, so they never meet an ID the database hands out.
    /// </summary>
    public static class TemplateIdGenerator
    {
        /// <summary>
        /// ID of the picklist folder made when the database is created
        /// </summary>
        public static long GetPicklistFolderID() => -3001;

        /// <summary>
        /// ID of the folder made under the picklist folder when the database is created
        /// </summary>
        public static long GetInvoiceFolderID() => -3002;

        /// <summary>
        /// ID of the top folder the program seeds, where its own templates are installed (the picklist folder)
        /// </summary>
        public static long InternalRootFolderID => GetPicklistFolderID();

        /// <summary>
        /// ID of the one folder the tree shows when it shows a single folder: the seeded folder under the top one
        /// </summary>
        public static long NotificationOwner => GetInvoiceFolderID();
    }
}
