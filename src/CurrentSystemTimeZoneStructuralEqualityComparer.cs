using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Microsoft.CodeAnalysis;

/// <summary>
/// The shared flag h starts false, as static bools do, until some caller sets it.
/// </summary>
internal class CurrentSystemTimeZoneStructuralEqualityComparer
{
    internal static bool h;
}
