using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.AutoInstall.DTO
{
    /// <summary>
    /// The work order install's settings, read from and written back to AutoInstallRenvaTia.config (json)
    /// </summary>
    public class AutoInstallRenvaTiaDto
    {
        /// <summary>
        /// The account's email, for the licence and the administrator account
        /// </summary>
        public string TangoEmail { get; set; }

        /// <summary>
        /// The database to use; empty to install SQL Server Express and create one
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// The warehouse to link this installation to
        /// </summary>
        public AutoInstallWarehouseDto Warehouse { get; set; }

        /// <summary>
        /// Why the install failed; written back by the installer
        /// </summary>
        public string AutoInstallErrorMessage { get; set; }
    }

    /// <summary>
    /// The warehouse of a work order install
    /// </summary>
    public class AutoInstallWarehouseDto
    {
        /// <summary>
        /// The warehouse's ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// The warehouse's details
        /// </summary>
        public Details Details { get; set; }
    }
}
