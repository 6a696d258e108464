using System;

namespace RenvaTia.Data.Administration.SqlServerSetup.SqlInstallationFiles
{
    /// <summary>
    /// The SQL Server editions an installation file can hold
    /// </summary>
    public enum SqlServerEditionType
    {
        Express2014,
        LocalDb2014,
        Express2017,
        LocalDb2017
    }

    /// <summary>
    /// A SQL Server installation file: its edition, where it is downloaded from, where it is kept and its checksum
    /// </summary>
    public class InstallationFile
    {
        /// <summary>
        /// The edition of SQL Server the file installs
        /// </summary>
        public SqlServerEditionType Edition { get; set; }

        /// <summary>
        /// Where the file is downloaded from
        /// </summary>
        public Uri DownloadUri { get; set; }

        /// <summary>
        /// Where the downloaded file is kept
        /// </summary>
        public string LocalFilePath { get; set; }

        /// <summary>
        /// The base64 SHA1 hash of the file
        /// </summary>
        public string Checksum { get; set; }

        /// <summary>
        /// The size of the file in bytes
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// Does the file install LocalDB
        /// </summary>
        public bool IsLocalDB => Edition == SqlServerEditionType.LocalDb2014 || Edition == SqlServerEditionType.LocalDb2017;
    }
}
