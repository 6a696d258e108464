namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// How far a database connection is checked before it is used
    /// </summary>
    public enum ConnectionSecurity
    {
        None,
        Default,
        Standard,
        CheckCurrentUserPermissions,
        CheckDatabaseRoles
    }
}
