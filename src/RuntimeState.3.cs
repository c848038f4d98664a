/// <summary>
/// Holds a single process-wide Initialized flag, which stays false until some code sets it.
/// </summary>
internal class RuntimeState
{
    internal static bool Initialized;
}
