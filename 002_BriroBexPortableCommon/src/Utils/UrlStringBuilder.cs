/*
 * Builds a URL by joining slash-trimmed path parts with "/" and appending escaped key=value query
 * pairs joined with "&". Parts and query entries collect in two lists that Build reads without
 * clearing, so it can be called repeatedly; the Add methods return the builder for chaining.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BriroBex.Portable.Common.Extensions;

namespace BriroBex.Portable.Common.Utils
{
    public class UrlStringBuilder
    {
        private readonly List<string> _urlParts = new();
        private readonly List<string> _queryParams = new();

        public UrlStringBuilder()
        {
        }

        public UrlStringBuilder(string baseUrl)
        {
            AddPart(baseUrl);
        }

        public static string CombineParts(params string[] parts)
        {
            var urlBuilder = new UrlStringBuilder();
            urlBuilder.AddParts(parts);

            return urlBuilder.Build();
        }

        public string Build()
        {
            var sb = new StringBuilder();
            sb.Append(_urlParts.StringJoin('/'));

            // The "?" is added only when there is at least one query entry.
            if (_queryParams.Count > 0)
            {
                sb.Append("?");
                sb.Append(_queryParams.StringJoin('&'));
            }

            return sb.ToString();
        }

        public UrlStringBuilder AddPart(string part)
        {
            // Blank parts throw; otherwise slashes at both ends are trimmed, so "/a/b/" adds "a/b"
            // and inner slashes stay.
            if (string.IsNullOrWhiteSpace(part))
            {
                throw new ArgumentException("Can't add null or empty part: " + part);
            }

            _urlParts.Add(TrimSlash(part));
            return this;
        }

        public UrlStringBuilder AddParts(params string[] parts)
        {
            foreach (var part in parts)
            {
                AddPart(part);
            }
            return this;
        }

        public UrlStringBuilder AddQueryParam<T>(string key, T value)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException("Invalid key: " + key);
            }

            // The key is trimmed but not escaped; the value's text is trimmed and escaped, and
            // null gives an empty value, e.g. ("q", " a b ") adds "q=a%20b".
            var queryParam = CreateQueryParamString(key, value);
            _queryParams.Add(queryParam);

            return this;
        }

        /// <summary>
        /// A null or empty list adds nothing. Each item becomes its own key=value pair, for example
        /// "id=1&amp;id=2".
        /// </summary>
        public UrlStringBuilder AddQueryParamList<T>(string key, IEnumerable<T> values)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException("Invalid key: " + key);
            }

            if (values == null)
            {
                return this;
            }

            // An empty list joins to an empty entry, which is skipped so Build leaves no stray "&"
            // or bare "?".
            var queryParam = values.Select(v => CreateQueryParamString(key, v)).StringJoin('&');
            if (queryParam.Length > 0)
            {
                _queryParams.Add(queryParam);
            }

            return this;
        }

        /// <summary>
        /// When addIf is false nothing runs, not even the key check, so an invalid key throws only
        /// when the parameter is really added.
        /// </summary>
        public UrlStringBuilder AddQueryParamIf<T>(string key, T value, bool addIf)
        {
            if (!addIf)
            {
                return this;
            }

            return AddQueryParam(key, value);
        }

        public UrlStringBuilder AddQueryParamListIf<T>(string key, IEnumerable<T> value, bool addIf)
        {
            if (!addIf)
            {
                return this;
            }

            return AddQueryParamList(key, value);
        }

        private static string TrimSlash(string value) => value.Trim('/');
        /// <summary>
        /// Values go through plain ToString, so numbers and dates follow the current culture, e.g.
        /// 1.5 may become "1,5".
        /// </summary>
        private static string CreateQueryParamString<T>(string key, T value) => $"{key.Trim()}={Uri.EscapeDataString(value?.ToString().Trim() ?? string.Empty)}";
    }
}
