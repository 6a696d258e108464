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
    }
}
