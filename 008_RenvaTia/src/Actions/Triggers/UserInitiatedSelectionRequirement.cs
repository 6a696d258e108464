namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// What a user-run action needs selected before its button is enabled
    /// </summary>
    public enum UserInitiatedSelectionRequirement
    {
        None,
        Orders,
        Customers
    }
}
