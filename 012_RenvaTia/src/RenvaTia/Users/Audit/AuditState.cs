namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// How changes are audited: Enabled records each changed value, NoDetails only the changed entity,
    /// Disabled nothing; Default takes the database's setting and None means no state was given.
    /// </summary>
    public enum AuditState
    {
        None,
        Default,
        Enabled,
        NoDetails,
        Disabled
    }
}
