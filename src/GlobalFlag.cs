/// <summary>
/// Holds one process-wide boolean, false until some code sets it.
/// </summary>
internal class GlobalFlag
{
	internal static bool Value;
}
