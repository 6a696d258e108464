using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// The backup taken before the database is updated
    /// </summary>
    public partial class DatabaseUpdateCommand
    {
        /// <summary>
        /// Backs up the database, showing the backup's progress as the updater's status
        /// </summary>
        private ServiceResult<OperationResult> BackupDatabase(DatabaseBackupService backupService) =>
            backupService.CreateRestoreTask(autoUpdater.SetStatus);
    }
}
