namespace RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter
{
    /// <summary>
    /// Extension object handed to the generic file store's XSL transforms under "urn:invoke-renvatia".
    /// The functions that users' stylesheets call on it are named nowhere in the program, so it offers none:
    /// a stylesheet calling one fails in the transform with the XSLT processor's error.
    /// </summary>
    public class LegacyXsltExtension
    {
    }
}
