namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// The installation file asked for: LocalDB, or the SQL Server Express installer (named also as the
    /// installer, the server, the 2017 installer and the upgrade by its callers)
    /// </summary>
    public enum SqlInstallerFile
    {
        SqlServerExpress,
        LocalDB,

        SqlServer = SqlServerExpress,
        Installer = SqlServerExpress,
        Sql2017 = SqlServerExpress,
        SqlServerUpgrade = SqlServerExpress
    }
}
