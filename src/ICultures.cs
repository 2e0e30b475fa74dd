/*
 * Declares three culture sequences and a display-name lookup, which Cultures implements with lists
 * handed in by its caller.
 */
using System.Collections.Generic;
using System.Globalization;

namespace DeepL.Models.Localization
{
    public interface ICultures
    {
        IEnumerable<CultureInfo> SupportedLanguages { get; }

        IEnumerable<CultureInfo> SupportedQuickyLanguages { get; }

        IEnumerable<CultureInfo> FormalitySupportedLanguages { get; }

        string GetLocalizedLanguageName(CultureInfo cultureInfo);
    }
}
