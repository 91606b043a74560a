using System;

namespace RENVADEX.Shared.Extensions
{
    public static class UriExtensions
    {
        /// <summary>
        /// Throws UriFormatException unless the address is absolute and well formed.
        /// </summary>
        public static void Validate(this Uri uri)
        {
            if (!uri.IsAbsoluteUri || !uri.IsWellFormedOriginalString())
                throw new UriFormatException("Invalid URI: " + uri.OriginalString);
        }
    }
}
