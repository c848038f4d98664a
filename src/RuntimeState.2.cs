/// <summary>
/// Holds one process-wide boolean in a static field, false until some code sets it.
/// </summary>
internal class RuntimeState
{
	internal static bool Flag;
}
