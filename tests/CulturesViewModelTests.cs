/*
 * Tests the culture view model after composing it through Autofac in the same way the host does.
 * The tests check sort order, filtering of the subsets, the default item and lookup by culture.
 * Each test builds its own container from comma-separated culture names.
 */
using System;
using System.Globalization;
using System.Linq;
using Autofac;
using DeepL.Models.Localization;
using DeepL.ViewModels.Localization;
using Xunit;

namespace Localization.Tests
{
    public class CulturesViewModelTests
    {
        // Composed as the host does: the scan, then the host's Cultures, which wins over the scanned one.
        private static ICulturesViewModel Resolve(string supported, string quicky, string formality)
        {
            var builder = new ContainerBuilder();
            builder.RegisterAssemblyTypes(typeof(ICulturesViewModel).Assembly).AsSelf().AsImplementedInterfaces();
            builder.RegisterInstance(new Cultures(Parse(supported), Parse(quicky), Parse(formality))).As<ICultures>();
            return builder.Build().Resolve<ICulturesViewModel>();
        }

        private static CultureInfo[] Parse(string names)
        {
            // Empty input gives an empty array, because RemoveEmptyEntries drops the lone empty
            // entry.
            return names.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(CultureInfo.GetCultureInfo).ToArray();
        }

        private static string Names(CultureViewModel[] items)
        {
            return string.Join(" ", items.Select(vm => vm.Name));
        }

        [Fact]
        public void AllLanguagesAreSortedByNameAndNamedInTheUiLanguage()
        {
            var uiCulture = CultureInfo.CurrentUICulture;
            // Display names follow the current UI culture, so German is set here and restored in
            // finally, keeping other tests unaffected.
            CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                var all = Resolve("", "", "de,fr").AllLanguages;

                // Every known culture must appear in sorted name order, even though the supported
                // lists are empty.
                Assert.Equal(string.Join(" ", CultureInfos.All.Select(c => c.Name).OrderBy(n => n)), Names(all));
                Assert.Equal("Französisch", all.Single(vm => vm.Name == "fr").DisplayName);
                // Only the cultures given in the formality list, de and fr, are expected to be
                // flagged.
                Assert.Equal("de fr", Names(all.Where(vm => vm.IsSupportingFormality).ToArray()));
            }
            finally
            {
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void SupportedSubsetsHoldOnlyKnownLanguagesInNameOrder()
        {
            // Expected results drop de-DE and xx, which are not among the known names, and sort
            // the rest, turning "ja,fr" into "fr ja".
            var viewModel = Resolve("ja,fr,de-DE", "en,de,xx", "");

            Assert.Equal("fr ja", Names(viewModel.SupportedLanguages));
            Assert.Equal("de en", Names(viewModel.SupportedQuickyLanguages));
        }

        [Fact]
        public void DefaultIsFirstSupportedElseInvariant()
        {
            var viewModel = Resolve("ja,fr", "", "");
            // Default must be the very instance at the head of the sorted list, so fr is chosen
            // rather than the first-given ja.
            Assert.Same(viewModel.SupportedLanguages[0], viewModel.Default);
            Assert.Equal("fr", viewModel.Default.Name);

            // With no known supported culture, Default is expected to wrap InvariantCulture.
            Assert.Equal(CultureInfo.InvariantCulture, Resolve("de-DE", "", "").Default.CultureInfo);
        }

        [Fact]
        public void FindReturnsTheListedItemOrNull()
        {
            var viewModel = Resolve("", "", "");

            // A freshly constructed fr must still find the listed item, so the match cannot rest
            // on reference identity.
            Assert.Same(viewModel.AllLanguages.Single(vm => vm.Name == "fr"), viewModel.Find(new CultureInfo("fr")));
            // A specific culture is not mapped to its neutral parent en.
            Assert.Null(viewModel.Find(CultureInfo.GetCultureInfo("en-US")));
            Assert.Null(viewModel.Find(CultureInfo.InvariantCulture));
        }
    }
}
