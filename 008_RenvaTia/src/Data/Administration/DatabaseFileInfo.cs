namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// A database and the paths of its data and log files (DatabaseMaintenance.ReadDatabaseFileInfo reads them)
    /// </summary>
    public class DatabaseFileInfo
    {
        /// <summary>
        /// The name of the database
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The path of the data file
        /// </summary>
        public string DataFile { get; set; }

        /// <summary>
        /// The path of the log file
        /// </summary>
        public string LogFile { get; set; }
    }
}
