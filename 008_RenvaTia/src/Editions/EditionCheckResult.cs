namespace RenvaTia.Editions
{
    /// <summary>
    /// The result of checking a feature against the edition or license: allowed, hidden from the user, or shown but forbidden
    /// </summary>
    public enum EditionCheckResult
    {
        None,
        Allowed,
        Hidden,
        Forbidden
    }
}
