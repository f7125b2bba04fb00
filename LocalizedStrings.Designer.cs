using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[DebuggerNonUserCode]
internal sealed class LocalizedStrings
{
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal LocalizedStrings()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (LocalizedStrings.resourceMan == null)
        {
            LocalizedStrings.resourceMan = new ResourceManager("E_JaldaLor.Properties.Resource", typeof(LocalizedStrings).Assembly);
        }
        return LocalizedStrings.resourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return LocalizedStrings.resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        LocalizedStrings.resourceCulture = culture;
    }
}
