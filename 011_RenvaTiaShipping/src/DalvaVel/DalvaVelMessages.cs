namespace RenvaTia.Core.Shipping.DalvaVel
{
    /// <summary>
    /// Messages shown for DalvaVel accounts
    /// </summary>
    public static class DalvaVelMessages
    {
        public const string PleaseUpdateAccountSettings = "The account is not registered with DalvaVel. Please update the account settings.";
    }
}
