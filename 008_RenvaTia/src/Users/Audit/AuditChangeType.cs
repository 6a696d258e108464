namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// The change an AuditChange row records (the values of the SQL Server trigger action that writes it)
    /// </summary>
    public enum AuditChangeType
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }

    /// <summary>
    /// What an Audit row records as its Action
    /// </summary>
    public enum AuditActionType
    {
        Unknown = 0,
        Insert = 1,
        Update = 2,
        Delete = 3,
        Logon,
        OnlineStoreOrderUpdate,
        ReloadShipSenseStarted
    }

    /// <summary>
    /// The groups of entity types whose changes roll up into one audit action
    /// </summary>
    public enum AuditGroup
    {
        Single,
        OrderLoad
    }
}
