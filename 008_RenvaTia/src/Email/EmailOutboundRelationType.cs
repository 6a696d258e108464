namespace RenvaTia.Email
{
    /// <summary>
    /// How an entity is related to an outbound email (EmailOutboundRelation.RelationType)
    /// </summary>
    public enum EmailOutboundRelationType
    {
        /// <summary>
        /// An object the email's template was run on
        /// </summary>
        Filter = 0,

        /// <summary>
        /// The object an email is about (the panels list these): the same rows as Filter
        /// </summary>
        Object = Filter,

        /// <summary>
        /// A customer or order the email was sent to
        /// </summary>
        Recipient = 1
    }
}
