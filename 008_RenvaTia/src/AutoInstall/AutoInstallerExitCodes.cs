namespace RenvaTia.AutoInstall
{
    /// <summary>
    /// The steps and outcomes of the work order install (AutoInstaller): the process exit code, and, through their
    /// names, the log lines of each step. Success is 0: AutoInstaller reads an exit code of 0 as "not set by a step".
    /// </summary>
    public enum AutoInstallerExitCodes
    {
        Success,
        InstallationStarted,
        InstallFailed,
        MissingFileName,
        FileNotFound,
        SqlInstallationFailed,
        GettingConfigurationValuesFailed,
        CreateRenvaTiaDatabaseFailed,
        ConnectingToDatabaseFailed,
        SqlCatalog,
        SetSqlInstanceFailed,
        Unknown,
        SettingValuesInConfigurationFileFailed,
        InstallingSqlExpress,
        InstalledSqlExpress,
        EnsuringDatabaseExists,
        RestoringExistingDatabase,
        RemovingDatabase,
        CreatingSdDatabase,
        ClearingSqlPools,
        InitializingSchema,
        RemovingDatabaseClause,
        DatabaseDoesNotExist,
        CreatingAdministratorAccount,
        AcceptingEula,
        ActivatingPortal,
        ActivatingWarehouse,
        ActivatingWarehouseFailed
    }
}
