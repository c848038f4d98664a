using global::System;using global::System.Linq;using global::System.Runtime.CompilerServices;using global::System.IO;using global::System.Collections;using global::System.Collections.Generic;using global::System.Globalization;using static System.Convert;namespace GhostWriter.Properties.Export
{
/// <summary>Represents the result of an export job. This class cannot be inherited.</summary>
internal sealed class ExportResult{
/// <summary>
/// Defaults to false, so a result counts as failed until Ok is set.
/// </summary>
private bool ok;
/// <summary>Gets or sets a value indicating whether the job succeeded.</summary>
public bool Ok { get { return this.ok; } set { this.ok = value; } }
private string path;
/// <summary>Gets or sets the output path.</summary>
public string Path { get { return this.path; } set { this.path = value; } }
private string manifestPath;
/// <summary>Gets or sets the manifest path.</summary>
public string ManifestPath { get { return this.manifestPath; } set { manifestPath = value; } }
/// <summary>
/// Created once and read-only; callers add paths to this list instead of replacing it, so it is
/// never null.
/// </summary>
private readonly List<string> imagePaths = new List<string> ();
/// <summary>Gets the image paths.</summary>
public List<string> ImagePaths { get { return this.imagePaths; } }
/// <summary>
/// Null until set; the field has no default text.
/// </summary>
private string reason;
/// <summary>Gets or sets the reason.</summary>
public string Reason { get { return this.reason; } set { this.reason = value; } }
private int geometryCount;
/// <summary>Gets or sets the geometry count.</summary>
public int GeometryCount { get { return this.geometryCount; } set { this.geometryCount = value; } }
/// <summary>
/// Stored in seconds, while the elapsed time below is kept in milliseconds.
/// </summary>
private int timeoutSeconds;
/// <summary>Gets or sets the timeout in seconds.</summary>
public int TimeoutSeconds { get { return this.timeoutSeconds; } set { this.timeoutSeconds = value; } }
/// <summary>
/// Uses long, so durations past Int32 milliseconds (about 24.8 days) still fit.
/// </summary>
private long elapsedMilliseconds;
/// <summary>Gets or sets the elapsed milliseconds.</summary>
public long ElapsedMilliseconds { get { return this.elapsedMilliseconds; } set { this.elapsedMilliseconds = value; } }
/// <summary>
/// Set on its own, separately from Ok; this class does not keep the two flags in step.
/// </summary>
private bool timedOut;
/// <summary>Gets or sets a value indicating whether the job timed out.</summary>
public bool TimedOut { get { return this.timedOut; } set { this.timedOut = value; } }
}
}
