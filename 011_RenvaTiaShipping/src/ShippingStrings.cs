namespace RenvaTia.Shipping
{
    /// <summary>
    /// Decoder of the shipping code's hidden strings. Nothing is decoded: the input is handed back unchanged.
    /// </summary>
    public static class ShippingStrings
    {
        public static string Resolve2(string value, int key) => value;
    }
}
