namespace RenvaTia.Email
{
    /// <summary>
    /// Which related entities of an outbound email to select (its values are EmailOutboundRelationType values)
    /// </summary>
    public enum EmailSelectionMode
    {
        /// <summary>
        /// The customers and orders the email was sent to
        /// </summary>
        Associated = EmailOutboundRelationType.Recipient
    }
}
