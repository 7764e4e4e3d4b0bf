/*
 * Helpers for reading and editing URI query strings and paths. AddOrReplaceQueryParameter returns
 * null for a null URI and returns the URI unchanged when key or value is null; otherwise it
 * rebuilds the URI from a string edit. GetParameters splits the query into a dictionary of
 * unescaped keys and values, and GetPaths returns the non-empty path segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DRALADEX.Core.Services.Extensions
{
    public static class UriExtension
    {
        public static Uri AddOrReplaceQueryParameter(this Uri url, string key, string value)
        {
            if (url != null)
            {
                if (key != null && value != null)
                {
                    var newUrl = AddOrReplaceQueryParameter(url.AbsoluteUri, key, value);
                    return new Uri(newUrl);
                }

                return url;
            }

            return null;
        }

        public static Dictionary<string, string> GetParameters(this Uri url)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // Uri.Query starts with '?' when a query exists, so splitting gives two parts; an
            // empty query gives one part, and the method then returns null rather than an empty
            // dictionary.
            var urlParts = url.Query.Split('?');
            if (urlParts.Length == 2)
            {
                var paramsModel = urlParts[1].Split('&');
                foreach (string param in paramsModel)
                {
                    var keyValue = param.Split('=');
                    // Pairs with no '=' or more than one '=' are skipped; a repeated key makes
                    // Dictionary.Add throw.
                    if (keyValue.Length == 2)
                    {
                        var key = Uri.UnescapeDataString(keyValue[0]);
                        var value = Uri.UnescapeDataString(keyValue[1]);
                        parameters.Add(key, value);
                    }
                }
            }
            else
            {
                parameters = null;
            }

            return parameters;
        }

        public static IList<string> GetPaths(this Uri url)
        {
            // Empty segments from leading, trailing or doubled slashes are dropped, e.g. "/a//b/"
            // gives [a, b].
            return url.AbsolutePath.Split('/').Where(path => path != string.Empty).ToList();
        }

        private static string AddOrReplaceQueryParameter(string url, string key, string value)
        {
            // This tests for the exact key followed by '='; the regex then only
            // replaces an exact key followed by '=' and a non-empty value.
            if (url.Contains("?" + key + "=") || url.Contains("&" + key + "="))
            {
                return Regex.Replace(url, "([?&]" + key + ")=[^?&]+", "$1=" + value);
            }
            else
            {
                return url + (url.Contains("?") ? "&" : "?") + key + "=" + value;
            }
        }
    }
}
