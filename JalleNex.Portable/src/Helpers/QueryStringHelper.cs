/*
 * Turns a query string into a dictionary of unescaped keys and values, accepting it with or
 * without a leading '?'.
 */
using System;
using System.Collections.Generic;

namespace JalleNex.Portable.Helpers
{
    public class QueryStringHelper
    {
        public static Dictionary<string, string> ParseQueryString(string queryString)
        {
            var queryParams = new Dictionary<string, string>();

            if (queryString.StartsWith("?"))
            {
                queryString = queryString.Substring(1);
            }

            foreach (var param in queryString.Split('&'))
            {
                var keyValue = param.Split('=');
                // Anything that is not exactly key=value keeps only its key, with an empty value,
                // so '?a=1&b&c=x=y' gives a='1', b='', c=''; repeated keys keep the last value.
                if (keyValue.Length == 2)
                {
                    string key = Uri.UnescapeDataString(keyValue[0]);
                    string value = Uri.UnescapeDataString(keyValue[1]);
                    queryParams[key] = value;
                }
                else
                {
                    string key = Uri.UnescapeDataString(keyValue[0]);
                    queryParams[key] = string.Empty;
                }
            }

            return queryParams;
        }
    }
}
