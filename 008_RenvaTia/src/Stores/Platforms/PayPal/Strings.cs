namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// The hidden strings the PayPal settings control reads by number (Strings.EmptyStringFactory): their text was not
    /// shipped (the decoder is internal to another part), so each reads empty
    /// </summary>
    internal static class Strings
    {
        internal static string EmptyStringFactory(int key) => string.Empty;
    }
}
