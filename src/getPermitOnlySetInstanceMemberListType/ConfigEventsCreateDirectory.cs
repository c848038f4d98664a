using System;


using GhostWriter.TypeNamelcid;

namespace GhostWriter.src.getPermitOnlySetInstanceMemberListType;


/// <summary>
/// Reports a referenced library that could not be resolved, keeping the hint path and the resolved
/// path so the message can show what was checked.
/// </summary>
class ConfigEventsCreateDirectory : Exception
{
    readonly string libraryName;
    readonly string hintPath;
    readonly string? resolvedPath;
    readonly string? csprojPathOrDir;

    /// <summary>
    /// Gets the reference name that could not be resolved.
    /// </summary>
    public string ReferenceName => libraryName;

    /// <summary>
    /// Gets the hint path provided in the csproj file.
    /// </summary>
    public string HintPath => hintPath;

    /// <summary>
    /// Gets the resolved assembly path that was checked.
    /// </summary>
    public string? ResolvedPath => resolvedPath;

    /// <summary>
    /// Gets the .csproj file path or directory.
    /// </summary>
    public string? CsprojPathOrDir => csprojPathOrDir;

    /// <summary>
    /// The resolved path and the project path may be null when they could not be determined; only
    /// the message goes to the base exception.
    /// </summary>
    public ConfigEventsCreateDirectory(
        string referenceName,
        string hintPath,
        string? resolvedPath,
        string? csprojPathOrDir,
        string message)
        : base(message)
    {
        // The reference name is stored under a different field name and read back through
        // ReferenceName.
        this.libraryName = referenceName;
        this.hintPath = hintPath;
        this.resolvedPath = resolvedPath;
        this.csprojPathOrDir = csprojPathOrDir;
    }
}
