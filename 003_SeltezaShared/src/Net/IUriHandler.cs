using System;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Opens uris
    /// </summary>
    public interface IUriHandler
    {
        /// <summary>
        /// Open takes a string. OpenUri takes a parsed Uri.
        /// </summary>
        void Open(string uri);

        void OpenUri(Uri uri);
    }
}
