namespace GhostWriter;

using System.Collections.Generic;

/// <summary>
/// Result of a script execution.
/// </summary>
internal sealed class ScriptExecutionResult
{
    /// <summary>
    /// Whether the script executed successfully.
    /// </summary>
    public bool Ok { get; set; } = false;

    /// <summary>
    /// Path to the output file.
    /// </summary>
    public string? Path { get; set; }

    /// <summary>
    /// Path to the manifest file.
    /// </summary>
    public string? ManifestPath { get; set; }

    /// <summary>
    /// Paths to image files.
    /// </summary>
    public List<string> ImagePaths { get; } = [];

    /// <summary>
    /// Reason message if failed.
    /// </summary>
    public string? Reason { get; set; }

    // Stats
    public int GeometryCount { get; set; } = 0;

    /// <summary>
    /// Timeout in seconds.
    /// </summary>
    public int TimeoutSeconds { get; set; }

    /// <summary>
    /// Execution time in milliseconds.
    /// </summary>
    public long ElapsedMilliseconds { get; set; }

    /// <summary>
    /// True if execution timed out.
    /// </summary>
    public bool TimedOut { get; set; }
}
