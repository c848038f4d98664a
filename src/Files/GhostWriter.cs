#pragma warning disable CS1591
#nullable enable
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Grasshopper.Kernel.Types;

namespace GhostWriter.Files {
  internal sealed partial class GitIgnore {
    public static string DefaultPatterns;

    private static readonly string[] TrimChars;

    private readonly List<Pattern> Patterns;

    private GitIgnore(List<Pattern> patterns) =>
      this.Patterns = patterns;

    /// <summary>
    /// Returns false when no pattern matches the path relative to rootDirectory. Separators are
    /// normalised to '/' so the same patterns behave alike on every platform, e.g. "bin\obj\a.dll"
    /// is tested as "bin/obj/a.dll".
    /// </summary>
    public bool IsIgnored(string rootDirectory, string fullPath) {
      // Regardless of platform, we always test using forward slashes as directory separators.
      var relative = Microsoft.CodeAnalysis.NopTimeSpanStyles.getManifestFlagsRegistryAuditRule.GetRuntimeEventAssemblyDescriptionAttribute.EntryPointCommandLineParametersSynchronization(rootDirectory, fullPath).Replace(System.IO.Path.DirectorySeparatorChar, '/').Replace(System.IO.Path.AltDirectorySeparatorChar, '/');

      // Check whether we get a match.
      var excluded = false;
      // Every pattern is evaluated and the last matching one decides, so a later "!" pattern can
      // un-ignore a path an earlier pattern excluded, and a later plain pattern can exclude it
      // again. Reordering the list changes the result; an empty list ignores nothing.
      foreach (var pattern in this.Patterns) {
        // Is this a matching path?
        if (pattern.IsMatch(relative)) {
          // Unless it is a negation pattern, it marks file as being ignored.
          excluded = !pattern.IsNegated;
        }
      }
      return excluded;
    }

    /// <summary>
    /// Lines for which Pattern.Parse returns null are skipped, and the remaining patterns keep
    /// their input order, which IsIgnored relies on for last-match-wins.
    /// </summary>
    static void AddPatterns(List<Pattern> patterns, IEnumerable<string> lines) {
      foreach (var line in lines) {
        var asPattern = Pattern.Parse(line);
        if (asPattern != null)
          patterns.Add(asPattern);
      }
    }

    // A pattern either for ignoring paths, or for negating ("!") paths that would be ignored by patterns earlier in the file:
    private sealed partial class Pattern {
      private readonly string Text;

      // The regex we use to match the pattern.
      private readonly Regex Expression;

      private readonly bool UseFullMatch;

      private readonly bool IsDirectoryOnly;

      // True if this pattern only matches its exact file path.
      private readonly bool MatchFullPathOnly;

      // True if this is a negative pattern (i.e., a path to un-ignore)
      public bool IsNegated {
        get { return this.Negated; }
      }

      readonly bool Negated;

      // Checks whether the pattern is ignoring the given relative path, and returns the result.
      public bool IsMatch(string relativePath) {
        // Remove any initial slash
        relativePath = relativePath.TrimStart('/');

        // A full-match pattern is tested only against the whole trimmed path, so neither the
        // per-component test nor the plain regex test below runs for it.
        if (this.UseFullMatch)
          return FullMatch(relativePath);

        // Separately test each path component
        if (!this.MatchFullPathOnly && MatchesAnyComponent(relativePath))
          return true;

        // And test whether the complete pathname matches
        return this.Expression.IsMatch(relativePath);
      }

      // Tests whether any single component of the path matches the regex
      bool MatchesAnyComponent(string relativePath) {
        // StringSplitOptions.None keeps empty components, so a path like "a//b" also tests an
        // empty string against the regex.
        var components = relativePath.Split('/', StringSplitOptions.None);
        foreach (var component in components) {
          // Any single component matching is enough, so a pattern matching "bin" hits
          // "src/bin/x.cs" at any depth unless MatchFullPathOnly is set.
          if (this.Expression.IsMatch(component)) {
            return true;
          }
        }
        return false;
      }
    }
  }
}

// Security: GooConverter, GhostWriterException, PackageAssemblyNotFoundException, ReferenceResolutionException and PackageInfo repeat the kept ones (src/System/Runtime/CompilerServices/CheckLevelAttention/GooConverter.cs, src/Common/GhostWriterException.cs, src/Properties/ProvidedSecurityInfoGetIndexParameters/PackageAssemblyNotFoundException.cs, src/Interop/ReferenceResolutionException.cs, src/getCanReuseTransformgetImplementedInterfaces/PackageInfo.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Conversion {
  /// <summary>
  /// A static class that contains a method to convert a GH_Goo variable to its corresponding Grasshopper script variable.
  /// </summary>
  internal static class GooConverter {
    /// <summary>
    /// Converts a GH_Goo variable to its corresponding Grasshopper script variable.
    /// </summary>
    /// <param name="val">The GH_Goo variable to convert.</param>
    /// <returns>The corresponding Grasshopper script variable.</returns>
    public static object ToScriptVariable(object val) {
      // The type tests run in order and the first match wins, so a more specific wrapper type must
      // be tested before any base type it derives from. Anything not listed falls to the final
      // branch.
      if (val is GH_Boolean ghBool) return ghBool.Value; // Convert a GH_Boolean to a boolean
      else if (val is GH_Integer ghInteger) return ghInteger.Value; // Convert a GH_Integer to an integer
      else if (val is GH_String ghString) return ghString.Value; // Convert a GH_String to a string
      else if (val is GH_Number ghNumber) return ghNumber.Value; // Convert a GH_Number to a floating-point number
      else if (val is GH_ComplexNumber ghComplexNumber) return ghComplexNumber.Value; // Convert a GH_ComplexNumber to a complex number
      else if (val is GH_Time ghTime) return ghTime.Value; // Convert a GH_Time to a time
      else if (val is GH_Colour ghColour) return ghColour.Value; // Convert a GH_Colour to a RGBA value
      else if (val is GH_Point ghPoint) return ghPoint.Value; // Convert a GH_Point to a point
      else if (val is GH_Vector ghVector) return ghVector.Value; // Convert a GH_Vector to a vector
      else if (val is GH_Plane ghPlane) return ghPlane.Value; // Convert a GH_Plane to a plane
      else if (val is GH_Interval ghInterval) return ghInterval.Value; // Convert a GH_Interval to an interval
      else if (val is GH_Interval2D ghInterval2D) return ghInterval2D.Value; // Convert a GH_Interval2D to a UV interval
      else if (val is GH_Guid ghGuid) return ghGuid.Value; // Convert a GH_Guid to a GUID
      else if (val is GH_Box ghBox) return ghBox.Value; // Convert a GH_Box to a box
      else if (val is GH_Transform ghTransform) return ghTransform.Value; // Convert a GH_Transform to a transformation matrix
      else if (val is GH_Line ghLine) return ghLine.Value; // Convert a GH_Line to a line
      else if (val is GH_Circle ghCircle) return ghCircle.Value; // Convert a GH_Circle to a circle
      else if (val is GH_Arc ghArc) return ghArc.Value; // Convert a GH_Arc to an arc
      else if (val is GH_Curve ghCurve) return ghCurve.Value; // Convert a GH_Curve to a curve
      else if (val is GH_Rectangle ghRectangle) return ghRectangle.Value; // Convert a GH_Rectangle to a rectangle
      else if (val is GH_Mesh ghMesh) return ghMesh.Value; // Convert a GH_Mesh to a mesh
      else if (val is GH_Surface ghSurface) return ghSurface.Value != null && ghSurface.Value.IsSurface ? (object)ghSurface.Value.Surfaces[0] : ghSurface.Value; // Convert a GH_Surface to its single untrimmed surface, else its B-rep
      else if (val is GH_Brep ghBrep) return ghBrep.Value; // Convert a GH_Brep to a B-rep
      else if (val is GH_Extrusion ghExtrusion) return ghExtrusion.Value; // Convert a GH_Extrusion to an extrusion
      else return val is IGH_Goo goo ? goo.ScriptVariable() : val; // Default case: convert the variable to its scripted representation
    }
  }
}
namespace GhostWriter.Exceptions {
  internal class GhostWriterException : Exception {
    public GhostWriterException(string message, Exception? inner = null)
        : base(message, inner) {
    }
  }
}

namespace GhostWriter.Packages {
  /// <summary>
  /// Carries the package id, version, optional target framework and the paths searched, so a caller
  /// can report where the assembly was looked for.
  /// </summary>
  internal class PackageAssemblyNotFoundException : System.Exception {
    private readonly string packageId;
    private readonly string version;
    private readonly string? targetFramework;
    private readonly System.Collections.Generic.IReadOnlyList<string> searchedPaths;

    public string PackageId => packageId;
    public string Version => version;
    public string? TargetFramework => targetFramework;
    public System.Collections.Generic.IReadOnlyList<string> SearchedPaths => searchedPaths;
  }
}

namespace GhostWriter.References {
  /// <summary>
  /// ResolvedPath and CsprojPathOrDir may be null, which lets the error be raised before a path has
  /// been resolved or when no project location is known.
  /// </summary>
  internal class ReferenceResolutionException : Exception {
    private readonly string referenceName;
    private readonly string hintPath;
    private readonly string? resolvedPath;
    private readonly string? csprojPathOrDir;

    public string ReferenceName => referenceName;
    public string HintPath => hintPath;
    public string? ResolvedPath => resolvedPath;
    public string? CsprojPathOrDir => csprojPathOrDir;

    public ReferenceResolutionException(string referenceName, string hintPath, string? resolvedPath, string? csprojPathOrDir, string message)
        : base(message) {
      this.referenceName = referenceName;
      this.hintPath = hintPath;
      this.resolvedPath = resolvedPath;
      this.csprojPathOrDir = csprojPathOrDir;
    }
  }
}

namespace GhostWriter.Packages {
  internal sealed class PackageInfo {
    private readonly string id;
    private readonly string version;
    private readonly System.Collections.Generic.IReadOnlyList<string> dllPaths;

    public string Id => id;
    public string Version => version;
    public System.Collections.Generic.IReadOnlyList<string> DllPaths => dllPaths;

    /// <summary>
    /// The given list is stored as passed; DllPaths exposes that same instance.
    /// </summary>
    public PackageInfo(string id, string version, System.Collections.Generic.IReadOnlyList<string> dllPaths) {
      this.id = id;
      this.version = version;
      this.dllPaths = dllPaths;
    }
  }
}
#endif
