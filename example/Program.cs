using System;
using System.Globalization;
using System.Linq;
using Autofac;
using DeepL.Models.Localization;
using DeepL.ViewModels.Localization;

// The host's part: scan the library, register its own Cultures after the scan, resolve.
// Arguments: supported, quick translation and formality lists (comma-separated), then cultures to find.
CultureInfo[] Parse(string names) => names.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(CultureInfo.GetCultureInfo).ToArray();
string Names(CultureViewModel[] items) => string.Join(" ", items.Select(vm => vm.Name));

var builder = new ContainerBuilder();
builder.RegisterAssemblyTypes(typeof(ICulturesViewModel).Assembly).AsSelf().AsImplementedInterfaces();
builder.RegisterInstance(new Cultures(Parse(args[0]), Parse(args[1]), Parse(args[2]))).As<ICultures>();
var cultures = builder.Build().Resolve<ICulturesViewModel>();

foreach (var item in cultures.AllLanguages)
{
    Console.WriteLine($"{item.Name}\t{item.DisplayName}\t{(item.IsSupportingFormality ? "formality" : "")}");
}
Console.WriteLine($"supported: {Names(cultures.SupportedLanguages)}");
Console.WriteLine($"quick: {Names(cultures.SupportedQuickyLanguages)}");
Console.WriteLine($"default: {cultures.Default.Name} {cultures.Default.DisplayName}");
foreach (var name in args.Skip(3))
{
    Console.WriteLine($"{name}: {cultures.Find(CultureInfo.GetCultureInfo(name))?.DisplayName ?? "not found"}");
}
