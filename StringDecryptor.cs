using System.Globalization;

/// <summary>
/// Decodes nothing and holds no text: cu returns the number's own invariant text, so each call
/// site gets a distinct, stable string while the hidden strings stay hidden.
/// </summary>
internal static class StringDecryptor
{
    internal static string cu(int n)
    {
        return n.ToString(CultureInfo.InvariantCulture);
    }
}
