namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// What to do with the customer's address when a downloaded order's address changed
    /// (stored as ConfigurationEntity.CustomerUpdateModifiedBilling/Shipping; 0 = no update)
    /// </summary>
    public enum CustomerBillToModifiedBehaviorType
    {
        DoNotUpdate = 0,
        UpdateIfUnchanged = 1,
        AlwaysUpdate = 2
    }
}
