namespace GhostWriter.src.Packaging;

/// <summary>
/// Thrown when a Python payload contains code that would require C/native extensions.
/// </summary>
internal class NativeExtensionException : Exception
{
    /// <summary>
    /// The inner exception is optional and defaults to null.
    /// </summary>
    public NativeExtensionException(string message, Exception? inner = null)
        : base(message, inner) { }
}
