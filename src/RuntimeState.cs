/// <summary>
/// Holds one static boolean shared by all code in this assembly.
/// </summary>
internal class RuntimeState
{
    internal static bool Flag;
}
