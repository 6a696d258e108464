namespace RenvaTia.Stores.Content.Controls
{
    /// <summary>
    /// The field prefixes an order's ship and bill addresses are read and written under (AddressEntity(entity, prefix))
    /// </summary>
    public static class BindingPrefix
    {
        public const string Ship = "Ship";
        public const string Bill = "Bill";
    }
}
