/*
 * Wraps one CultureInfo for display, holding its name, a display name localized by ICultures and
 * whether it supports formality; every value is fixed at construction.
 */
using System.Globalization;
using System.Linq;
using DeepL.Models.Localization;
using DeepL.ViewModels.Helper;

namespace DeepL.ViewModels.Localization
{
    public sealed class CultureViewModel : ViewModelBase
    {
        public string Name { get; }

        public string DisplayName { get; }

        public bool IsSupportingFormality { get; }

        public CultureInfo CultureInfo { get; }

        public CultureViewModel(CultureInfo cultureInfo, ICultures cultures)
        {
            Name = cultureInfo.Name;
            CultureInfo = cultureInfo;
            DisplayName = cultures.GetLocalizedLanguageName(cultureInfo);
            // Contains matches by CultureInfo equality, so an equal culture from another instance
            // still counts.
            IsSupportingFormality = cultures.FormalitySupportedLanguages.Contains(cultureInfo);
        }
    }
}
