/// <summary>
/// Holds one static boolean flag that the whole assembly shares; it starts false until code sets
/// it.
/// </summary>
internal class RuntimeState
{
    internal static bool Flag;
}
