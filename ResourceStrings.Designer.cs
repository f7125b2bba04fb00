using System.Windows.Forms;
using i = StringDecryptor;

[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal sealed class ResourceStrings
{
    private static System.Resources.ResourceManager resourceManager;

    private static System.Globalization.CultureInfo culture;

    internal ResourceStrings()
    {
    }

    internal static System.Resources.ResourceManager GetResourceManager()
    {
        if (ResourceStrings.resourceManager == null)
        {
            ResourceStrings.resourceManager = new System.Resources.ResourceManager(i.cu(-686221374), typeof(ResourceStrings).Assembly);
        }
        return ResourceStrings.resourceManager;
    }

    internal static System.Globalization.CultureInfo GetCulture()
    {
        return ResourceStrings.culture;
    }

    internal static void SetCulture(System.Globalization.CultureInfo value)
    {
        ResourceStrings.culture = value;
    }
}
