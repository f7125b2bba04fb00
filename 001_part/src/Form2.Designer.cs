using System.Windows.Forms;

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

internal static class Program
{
    [System.STAThread]
    private static void Main()
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        System.Windows.Forms.Application.Run(new m());
    }
}
