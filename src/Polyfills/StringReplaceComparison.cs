using System;
using System.Text;

// Security: string.Replace(string, string, StringComparison) of .NET Core 2.0+, which net48 and
// the Polyfill package (11.4.5, the only version the registry serves) lack. The plug-in's path
// helpers call it.
internal static class StringReplaceComparison
{
    public static string Replace(this string text, string oldValue, string newValue, StringComparison comparisonType)
    {
        if (oldValue == null)
            throw new ArgumentNullException(nameof(oldValue));
        if (oldValue.Length == 0)
            throw new ArgumentException("String cannot be of zero length.", nameof(oldValue));
        var result = new StringBuilder();
        int start = 0, found;
        while ((found = text.IndexOf(oldValue, start, comparisonType)) >= 0)
        {
            result.Append(text, start, found - start).Append(newValue);
            start = found + oldValue.Length;
        }
        return start == 0 ? text : result.Append(text, start, text.Length - start).ToString();
    }
}
