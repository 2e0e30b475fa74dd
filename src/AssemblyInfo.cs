using JetBrains.Annotations;

namespace DeepL.ViewModels.Localization
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    internal class AssemblyInfo
    {
    }
}
