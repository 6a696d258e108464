using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Selteza.Shared.Extensions
{
	/// <summary>
	/// Extension methods for the Uri type
	/// </summary>
	public static class UriExtensions
	{
        /// <summary>
        /// Combine 2 paths together
        /// </summary>
        public static Uri AppendPath(this Uri @this, string path)
        {
            // Create a builder so we do nt need to worry about extra slashes etc.
            UriBuilder builder = new UriBuilder(@this);
            string fixedPath = path.Trim('/');

            builder.Path = builder.Path.TrimEnd('/') + "/" + fixedPath;

            return builder.Uri;
        }
	}
}
