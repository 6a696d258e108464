using System;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// What the database setup shows of one RenvaTia database on a server
    /// </summary>
    public class RecordItem
    {
        /// <summary>
        /// The name of the database
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Whether its schema is one RenvaTia can use
        /// </summary>
        public DatabaseStatus Status { get; set; }

        /// <summary>
        /// Whether the database is an archive
        /// </summary>
        public bool IsArchive { get; set; }

        /// <summary>
        /// The schema version the database is at
        /// </summary>
        public Version SchemaVersion { get; set; }

        /// <summary>
        /// The user that used the database last
        /// </summary>
        public string LastUsedBy { get; set; }

        /// <summary>
        /// When the database was used last (UTC)
        /// </summary>
        public DateTime LastUsedOn { get; set; }

        /// <summary>
        /// The number of the last order in the database
        /// </summary>
        public string LastOrderNumber { get; set; }

        /// <summary>
        /// The date of the last order in the database (UTC)
        /// </summary>
        public DateTime LastOrderDate { get; set; }
    }

    /// <summary>
    /// Whether a database's schema is one RenvaTia can use
    /// </summary>
    public enum DatabaseStatus
    {
        /// <summary>
        /// A RenvaTia database
        /// </summary>
        OK,

        /// <summary>
        /// Holds schema RenvaTia can't migrate
        /// </summary>
        Unknown,

        /// <summary>
        /// Holds schema that is invalid for RenvaTia
        /// </summary>
        Invalid
    }
}
