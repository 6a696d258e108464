/*
 * Builds the store's CGI address from its configured URL and RequireSSL flag. A URL without a
 * scheme gets a prefix chosen by that flag. The result must be a well-formed absolute URI whose
 * scheme matches the flag, or a ShopSiteException is thrown.
 */
using System;

namespace RenvaTia.Stores.Platforms.ShopSite
{
    /// <summary>
    /// Client for communicating with the store
    /// </summary>
    public partial class ShopSiteWebClient
    {
        /// <summary>
        /// Get the validated url of the store's CGI
        /// </summary>
        private Uri GetCgiUri()
        {
            string scheme = store.RequireSSL ? StringDecoder.Decode("ᓑᓝᓝᓙᓜᒣᒘᒘ") : StringDecoder.Decode("ᓑᓝᓝᓙᒣᒘᒘ");

            string url = store.CgiUrl;
            if (url.IndexOf(Uri.SchemeDelimiter) == -1)
            {
                url = scheme + url;
            }

            // Relative or malformed strings are rejected here, before new Uri could throw its own
            // exception.
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                throw new ShopSiteException(StringDecoder.Decode("ᒽᓑᓎᒉᒼᓑᓘᓙᒼᓒᓝᓎᒉᒬᒰᒲᒉᒾᒻᓕᒉᓒᓜᒉᓗᓘᓝᒉᓟᓊᓕᓒᓍᒗ"));
            }

            Uri uri = new Uri(url);

            // A scheme typed into the stored URL overrides the prefix, so an http address with
            // RequireSSL set reaches this check and fails, and the message names the scheme that
            // was found.
            if (store.RequireSSL && uri.Scheme != Uri.UriSchemeHttps)
            {
                throw new ShopSiteException(
                    StringDecoder.Decode("ᒽᓑᓎᒉᒼᓑᓘᓙᒼᓒᓝᓎᒉᒶᓘᓍᓞᓕᓎᒉᒾᒻᒵᒉᓙᓛᓘᓝᓘᓌᓘᓕᒉᓢᓘᓞᒉᓎᓗᓝᓎᓛᓎᓍᒉᓒᓜᒉᒑ") +
                    uri.Scheme +
                    StringDecoder.Decode("ᒣᒘᒘᒒᒗᒉᒉᒯᓘᓛᒉᓢᓘᓞᓛᒉᓜᓎᓌᓞᓛᓒᓝᓢᒕᑳᓢᓘᓞᒉᓊᓛᓎᒉᓛᓎᓚᓞᓒᓛᓎᓍᒉᓝᓘᒉᓞᓜᓎᒉᓝᓑᓎᒉᒑᓑᓝᓝᓙᓜᒣᒘᒘᒒᒉᓙᓛᓘᓝᓘᓌᓘᓕᒗ"));
            }

            if (!store.RequireSSL && uri.Scheme != Uri.UriSchemeHttp)
            {
                throw new ShopSiteException(
                    StringDecoder.Decode("ᒽᓑᓎᒉᒼᓑᓘᓙᒼᓒᓝᓎᒉᒶᓘᓍᓞᓕᓎᒉᒾᒻᒵᒉᓙᓛᓘᓝᓘᓌᓘᓕᒉᓢᓘᓞᒉᓎᓗᓝᓎᓛᓎᓍᒉᓒᓜᒉᒑ") +
                    uri.Scheme +
                    StringDecoder.Decode("ᒣᒘᒘᒒᒗᒉᒉᒽᓘᒉᓌᓘᓗᓗᓎᓌᓝᒉᓞᓗᓜᓎᓌᓞᓛᓎᒕᑳᓢᓘᓞᒉᓊᓛᓎᒉᓛᓎᓚᓞᓒᓛᓎᓍᒉᓝᓘᒉᓞᓜᓎᒉᓝᓑᓎᒉᒑᓑᓝᓝᓙᒣᒘᒘᒒᒉᓙᓛᓘᓝᓘᓌᓘᓕᒗ"));
            }

            return uri;
        }
    }
}
