namespace RenvaTia.Email
{
    /// <summary>
    /// Where an outbound email is listed (stored in EmailOutbound.Visibility)
    /// </summary>
    public enum EmailVisibility
    {
        Default = 0,
        ManualCenter = 1
    }
}
