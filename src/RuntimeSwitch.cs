/// <summary>
/// RuntimeSwitch — claims: no native methods.
/// </summary>
internal class RuntimeSwitch
{
    /// <summary>
    /// A plain static field with no locking, shared by every thread in the process.
    /// </summary>
    internal static bool IsEnabled;
}
