/*
 * Cultures is a plain holder for three caller-chosen culture lists: supported, quick translation
 * and formality. It also gives each culture's display name in the current UI language. It does no
 * checking or sorting, which leaves filtering to whoever reads the lists.
 */
using System.Collections.Generic;
using System.Globalization;

namespace DeepL.Models.Localization
{
    public class Cultures : ICultures
    {
        public IEnumerable<CultureInfo> SupportedLanguages { get; }

        public IEnumerable<CultureInfo> SupportedQuickyLanguages { get; }

        public IEnumerable<CultureInfo> FormalitySupportedLanguages { get; }

        /// <summary>
        /// Keeps the three references exactly as passed; nothing here rejects null or removes
        /// duplicates.
        /// </summary>
        public Cultures(IEnumerable<CultureInfo> supportedLanguages, IEnumerable<CultureInfo> supportedQuickyLanguages, IEnumerable<CultureInfo> formalitySupportedLanguages)
        {
            SupportedLanguages = supportedLanguages;
            SupportedQuickyLanguages = supportedQuickyLanguages;
            FormalitySupportedLanguages = formalitySupportedLanguages;
        }

        /// <summary>
        /// The argument must not be null, since its DisplayName is read directly.
        /// </summary>
        public string GetLocalizedLanguageName(CultureInfo cultureInfo)
        {
            // .NET gives the name in the current UI language.
            return cultureInfo.DisplayName;
        }
    }
}
