/// <summary>
/// Holds a single static Boolean flag shared process-wide, false until assigned.
/// </summary>
internal class RuntimeFlags
{
    internal static bool Initialized;
}
