/*
 * Holds a fixed list of eleven two-letter cultures, built once as an array when the class is first
 * used.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DeepL.Models.Localization
{
    public static class CultureInfos
    {
        public static IEnumerable<CultureInfo> All { get; } =
            new[] { "de", "en", "es", "fr", "it", "ja", "nl", "pl", "pt", "ru", "zh" }
                .Select(CultureInfo.GetCultureInfo)
                .ToArray();
    }
}
