/// <summary>
/// Holds one switch shared by all code through a static field.
/// </summary>
internal class GlobalFlags
{
/// <summary>
/// Starts as false until some code sets it.
/// </summary>
internal static bool Enabled;
}
