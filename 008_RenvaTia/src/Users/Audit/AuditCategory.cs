namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// Which audit an AuditScope opens (b is a further category the code names so)
    /// </summary>
    public enum AuditCategory
    {
        None,
        AuditOnly,
        SuperUser,
        Action,
        b
    }

    /// <summary>
    /// Why audited changes were made
    /// </summary>
    public enum AuditReasonType
    {
        Default,
        Action
    }
}
