/*
 * Turns an image reference string into Base64 text or bytes. ToBase64Str chooses a path by prefix:
 * http links are downloaded and encoded, data URIs lose everything up to and including ';base64,',
 * and any other form throws. ToByteArray decodes whatever ToBase64Str returns, so the two accept
 * the same inputs.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Portable.Dtos.Enums;
using Serilog;

namespace Portable.Dtos
{
    public static class ImageUriExtensions
    {
        public static async Task<string> ToBase64Str(this string uri)
        {
            // This prefix check matches both http and https links.
            if (uri.StartsWith("http"))
            {
                return await ConvertUrlToBase64(uri);
            }

            if (uri.StartsWith("data:"))
            {
                return RemoveAnnotationsFromImageString(uri);
            }

            throw new NotSupportedException("Cannot convert uri: " + uri + " as it's schema is not supported");
        }

        public static async Task<byte[]> ToByteArray(this string uri)
        {
            return Convert.FromBase64String(await ToBase64Str(uri));
        }

        private static async Task<string> ConvertUrlToBase64(string url)
        {
            using (var handler = new HttpClientHandler())
            {
                using (var client = new HttpClient(handler))
                {
                    // Each download sends a header named ClientType, whose value is the name of
                    // the System member.
                    client.DefaultRequestHeaders.Add(nameof(ClientType), ClientType.System.ToString());

                    // Adds the current Unix time in seconds as t, after any query the link already
                    // has, so the requested URL changes every second.
                    var param = $"{(url.Contains("?") ? "&" : "?")}t={((DateTimeOffset)DateTime.UtcNow).ToUnixTimeSeconds()}";
                    url += param;

                    var bytes = await client.GetByteArrayAsync(url);
                    if (bytes == null)
                    {
                        Log.Logger.Warning("Cannot convert url to base64 - bytes null");
                    }
                    else if (bytes.Length == 0)
                    {
                        Log.Logger.Warning("Cannot convert url to base64 - empty array");
                    }

                    // An empty download encodes to an empty string, and ToByteArray turns that
                    // back into an empty array.
                    return Convert.ToBase64String(bytes);
                }
            }
        }

        private static string RemoveAnnotationsFromImageString(string url)
        {
            const string PREFIX = ";base64,";

            // Example: for 'data:image/png;base64,AAAA' the prefix starts at index 14, so
            // Substring starts at 14 + 8 = 22 and returns 'AAAA'.
            var iBase64Start = url.IndexOf(PREFIX, StringComparison.CurrentCulture);

            var base64 = url.Substring(iBase64Start + PREFIX.Length);
            return base64;
        }
    }
}
