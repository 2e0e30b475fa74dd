/*
 * Read access to culture view models: a default choice, supported and quick subsets, the full list
 * and lookup by CultureInfo.
 */
using System.Globalization;

namespace DeepL.ViewModels.Localization
{
    public interface ICulturesViewModel
    {
        CultureViewModel Default { get; }

        CultureViewModel[] SupportedLanguages { get; }

        CultureViewModel[] SupportedQuickyLanguages { get; }
        
        CultureViewModel[] AllLanguages { get; }

        CultureViewModel Find(CultureInfo cultureInfo);
    }
}
