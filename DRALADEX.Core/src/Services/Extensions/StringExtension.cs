/*
 * Computes the Levenshtein edit distance between two strings using the full dynamic programming
 * table.
 */
using System;
using System.Linq;

namespace DRALADEX.Core.Services.Extensions
{
    public static class StringExtension
    {
        public static int LevenshteinDistance(this string s, string t)
        {
            int n = s.Length, m = t.Length, i, j;
            int[,] d = new int[n + 1, m + 1];

            if (n == 0)
                return m;
            if (m == 0)
                return n;

            for (i = 0; i <= n; d[i, 0] = i++) { }
            for (j = 0; j <= m; d[0, j] = j++) { }
            for (i = 1; i <= n; i++)
            {
                for (j = 1; j <= m; j++)
                {
                    int cost = t[j - 1] == s[i - 1] ? 0 : 1;
                    // d[i, j] is the distance between the first i characters of s and the first j
                    // of t; for example, kitten to sitting gives 3.
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                }
            }
            return d[n, m];
        }
    }
}
