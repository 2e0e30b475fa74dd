/*
 * Builds culture view model lists once, at construction. Each culture from CultureInfos.All is
 * wrapped by the injected factory and sorted by Name. The result is then filtered into the
 * supported and quick subsets, which keep that order. Default and Find only read these arrays
 * afterwards.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using DeepL.Models.Localization;

namespace DeepL.ViewModels.Localization
{
    internal class CulturesViewModel : ICulturesViewModel
    {
        private readonly CultureViewModel invariant;

        public CultureViewModel Default
        {
            get
            {
                // The invariant fallback is used only when no language is supported; otherwise the
                // first by Name wins, for example "de" ahead of "en".
                return SupportedLanguages.Any()
                    ? SupportedLanguages[0]
                    : invariant;
            }
        }

        public CultureViewModel[] SupportedLanguages { get; }

        public CultureViewModel[] SupportedQuickyLanguages { get; }

        public CultureViewModel[] AllLanguages { get; }

        [UsedImplicitly]
        public CulturesViewModel(ICultures cultures, System.Func<CultureInfo, CultureViewModel> cultureViewModelFactory)
        {
            AllLanguages = CultureInfos.All
                                       .Select(cultureViewModelFactory)
                                       .OrderBy(vm => vm.Name)
                                       .ToArray();

            // Filtering the sorted array keeps its Name order and reuses the same view model
            // instances instead of creating new ones.
            SupportedLanguages = AllLanguages.Where(vm => cultures.SupportedLanguages.Contains(vm.CultureInfo)).ToArray();
            SupportedQuickyLanguages = AllLanguages.Where(vm => cultures.SupportedQuickyLanguages.Contains(vm.CultureInfo)).ToArray();

            invariant = cultureViewModelFactory(CultureInfo.InvariantCulture);
        }

        [SuppressMessage("ReSharper", "ReturnValueOfPureMethodIsNotUsed")]
        public CultureViewModel Find(CultureInfo cultureInfo)
        {
            // Returns null when no entry in AllLanguages has an equal culture; Default's invariant
            // fallback is a separate instance and is not searched.
            return AllLanguages.FirstOrDefault(viewModel => viewModel.CultureInfo.Equals(cultureInfo));
        }
    }
}
